/*
 * Selecting country 484 on the countries page must list its plans in a fixed order with their
 * colors, and tapping one must push the quote page set up for that plan.
 */
using System.Linq;
using GarneLia.Models.SQLite;
using GarneLia.ViewModels;
using GarneLia.Views;
using Xamarin.Forms;
using Xunit;

namespace GarneLia.Tests
{
    [Collection("dispositivo")]
    public class PlanesTests
    {
        readonly Dispositivo dispositivo;

        public PlanesTests(Dispositivo dispositivo)
        {
            this.dispositivo = dispositivo;
        }

        [Fact]
        public void LosPlanesDelPaisSalenConSuEstiloEnOrdenYUnToqueAbreLaCotizacion()
        {
            var paises = (PaisesViewModel)dispositivo.Iniciar().BindingContext;
            paises.PaisSelected = paises.Paises.Single(p => p.Iso_Num == 484);
            dispositivo.Ejecutar(() => paises.GoToContinuar.Execute(null));

            ListView lista = dispositivo.Actual.FindByName<ListView>("lst");
            var planes = ((System.Collections.Generic.IEnumerable<PaisesPlanes>)lista.ItemsSource).ToList();
            // Both checks are positional, so the order of plans and of colors matters.
            Assert.Equal(new[] { "Absolute", "Absolute Choice", "Senior", "Absolute VIP Medicina Prepagada" }, planes.Select(p => p.TextDescripcion));
            Assert.Equal(new[] { "#B03A2E", "#1F618D", "#117A65", "#7D3C98" }, planes.Select(p => p.Color));

            // Setting SelectedItem stands for the tap; index 2 is Senior.
            dispositivo.Ejecutar(() => lista.SelectedItem = planes[2]);

            var cotizador = (CotizadorViewModel)Assert.IsType<CotizaView>(dispositivo.Actual).BindingContext;
            Assert.Equal("México", cotizador.txt_pais);
            Assert.Equal(AppResources._("Senior_anexo"), cotizador.l_anexos);
            // Senior quotes start at age 60.
            Assert.Equal(60, cotizador.edadMin);
            // Three pages on the stack: countries, plan list and quote.
            Assert.Equal(3, ((NavigationPage)Application.Current.MainPage).Navigation.NavigationStack.Count);
        }
    }
}
