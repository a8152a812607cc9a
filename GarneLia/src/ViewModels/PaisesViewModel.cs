/*
 * Lists the local catalog's countries, named and sorted in the current language, and lets the user
 * switch language or move on to a country's plans. cargarTextos does all the loading: the
 * constructor calls it once, and IrIdioma calls it again after a language change. It raises
 * PropertyChanged itself, because the properties do not. Continuar needs a selected country and
 * hands its numeric code, as text, to SelectorView.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using GarneLia.Models.SQLite;
using GarneLia.Services.OptionsProperties;
using GarneLia.Views;

namespace GarneLia.ViewModels
{
    /// <summary>
    /// Country page: the countries of the local catalog in the current language, the language
    /// switch and the way on to the country's plans.
    /// </summary>
    public class PaisesViewModel : BaseViewModel
    {
        public List<Paises> Paises { get; set; }
        public Paises PaisSelected { get; set; }
        public string seleccionePaisTitle { get; set; }
        public string txtIdioma { get; set; }
        public string txtContinuar { get; set; }
        public string txtquienessomos { get; set; }
        public string txtquienessomosdato { get; set; }
        public ICommand GoToIdioma { get; private set; }
        public ICommand GoToContinuar { get; private set; }

        public PaisesViewModel()
        {
            cargarTextos();
            GoToIdioma = new Command(IrIdioma);
            GoToContinuar = new Command(Continuar);
        }

        /// <summary>
        /// The country's name in the current language, picked as CotizadorViewModel picks it.
        /// </summary>
        public static string nombrePais(Paises pais)
        {
            // Keys on the translated value of "img_benef": "_EN" picks English, "_PT" picks
            // Portuguese, and any other value picks Spanish.
            switch (AppResources._("img_benef"))
            {
                case "_EN": return pais.Nombre_EN;
                case "_PT": return pais.Nombre_PT;
                default: return pais.Nombre_ES;
            }
        }

        void cargarTextos()
        {
            seleccionePaisTitle = AppResources._("seleccione_pais");
            txtIdioma = AppResources._("idioma");
            txtContinuar = AppResources._("continuar");
            txtquienessomos = AppResources._("quienes_somos");
            txtquienessomosdato = AppResources._("quienes_somos_dato");
            // Read from the database on every call, and each country gets its display name before
            // sorting, so the order follows the current language.
            List<Paises> paises = new DataAccess().Paises.ToList();
            foreach (Paises pais in paises)
            {
                pais.nombreMostrar = nombrePais(pais);
            }
            Paises = paises.OrderBy(p => p.nombreMostrar).ToList();
            // The new list holds new objects, so the choice is found again by its code.
            if (PaisSelected != null)
            {
                PaisSelected = Paises.FirstOrDefault(p => p.Iso_Num == PaisSelected.Iso_Num);
            }
            // Each property is announced by name because none of the setters notify; PaisSelected
            // comes last, so the bound view gets the new list before the selection.
            foreach (string propiedad in new[] { "seleccionePaisTitle", "txtIdioma", "txtContinuar", "txtquienessomos", "txtquienessomosdato", "Paises", "PaisSelected" })
            {
                OnPropertyChanged(propiedad);
            }
        }

        async void IrIdioma()
        {
            // Codes and display names are parallel arrays: position 0 is Spanish, 1 is English and
            // 2 is Portuguese.
            string[] idiomas = { LanguageService.Instance.ES, LanguageService.Instance.EN, LanguageService.Instance.PT };
            string[] nombres = { AppResources._("spanish"), AppResources._("english"), AppResources._("portuguese") };
            string action = await PageService.DisplayActionSheet(AppResources._("select_language"), AppResources.cancel, null, nombres);
            // The sheet returns the tapped text. Cancel or dismiss returns something that is not
            // in nombres, so IndexOf gives -1 and nothing changes.
            int elegido = System.Array.IndexOf(nombres, action);
            if (elegido >= 0)
            {
                LanguageService.Instance.Change(idiomas[elegido]);
                // Written to the options file so that the choice survives a restart.
                OptionsProperties.Instance.Language = idiomas[elegido];
                cargarTextos();
            }
        }

        void Continuar()
        {
            if (PaisSelected == null)
            {
                PageService.DisplayAlert(AppResources._("aviso"), AppResources._("seleccione_pais"), AppResources._("aceptar"));
            }
            else
            {
                // The numeric code goes to SelectorView as text, matching PaisesPlanes.IsoNum,
                // which SelectorViewModel compares as a string.
                PageService.PushAsync(new SelectorView(PaisSelected.Iso_Num.ToString()));
            }
        }
    }
}
