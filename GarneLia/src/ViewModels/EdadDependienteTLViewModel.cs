/*
 * Collects the ages of up to ten travel-light dependants before the quote page opens. The
 * constructor shows one entry for each of the first numDepTL + 1 dependants and loads their labels
 * in the current language. IrPDF, exposed as GoToPDF, checks those visible entries in order,
 * copies all ten ages into the quote data and pushes VisualizaPDF, which turns each non-empty age
 * into a travel-light line.
 */
using System.Windows.Input;
using Xamarin.Forms;
using GarneLia.Models;
using GarneLia.Models.SQLite;
using GarneLia.Views;

namespace GarneLia.ViewModels
{
    /// <summary>
    /// Ages of the dependants that travel light covers: one entry for each of the first
    /// numDepTL + 1 dependants. Each age is checked before the quote opens.
    /// </summary>
    public class EdadDependienteTLViewModel : BaseViewModel
    {
        /// <summary>
        /// Highest accepted age: 24 itself passes and 25 is refused.
        /// </summary>
        const int edadMaxDep = 24;
        private CotizacionDatos cotizacionDatos;
        private PaisesPlanes paisesPlan;
        public string l_cotizar { get; set; }
        public ICommand GoToPDF { get; private set; }
        /// <summary>
        /// Plain properties without change notification; the constructor sets what the view shows,
        /// and IrPDF reads these values when it runs.
        /// </summary>
        public string edadDep1 { get; set; }
        public string edadDep2 { get; set; }
        public string edadDep3 { get; set; }
        public string edadDep4 { get; set; }
        public string edadDep5 { get; set; }
        public string edadDep6 { get; set; }
        public string edadDep7 { get; set; }
        public string edadDep8 { get; set; }
        public string edadDep9 { get; set; }
        public string edadDep10 { get; set; }
        public bool Visible_EdadDep1 { get; set; }
        public bool Visible_EdadDep2 { get; set; }
        public bool Visible_EdadDep3 { get; set; }
        public bool Visible_EdadDep4 { get; set; }
        public bool Visible_EdadDep5 { get; set; }
        public bool Visible_EdadDep6 { get; set; }
        public bool Visible_EdadDep7 { get; set; }
        public bool Visible_EdadDep8 { get; set; }
        public bool Visible_EdadDep9 { get; set; }
        public bool Visible_EdadDep10 { get; set; }
        public string l_edadDep1 { get; set; }
        public string l_edadDep2 { get; set; }
        public string l_edadDep3 { get; set; }
        public string l_edadDep4 { get; set; }
        public string l_edadDep5 { get; set; }
        public string l_edadDep6 { get; set; }
        public string l_edadDep7 { get; set; }
        public string l_edadDep8 { get; set; }
        public string l_edadDep9 { get; set; }
        public string l_edadDep10 { get; set; }

        public EdadDependienteTLViewModel(CotizacionDatos cotDat, PaisesPlanes paisesPlanes)
        {
            cotizacionDatos = cotDat;
            paisesPlan = paisesPlanes;
            l_cotizar = AppResources._("cotizar");
            // Entry N shows when numDepTL + 1 is at least N. For example, numDepTL 2 shows entries
            // 1 to 3 and hides 4 to 10, and numDepTL 0 still shows the first entry.
            Visible_EdadDep1 = cotDat.numDepTL + 1 >= 1;
            Visible_EdadDep2 = cotDat.numDepTL + 1 >= 2;
            Visible_EdadDep3 = cotDat.numDepTL + 1 >= 3;
            Visible_EdadDep4 = cotDat.numDepTL + 1 >= 4;
            Visible_EdadDep5 = cotDat.numDepTL + 1 >= 5;
            Visible_EdadDep6 = cotDat.numDepTL + 1 >= 6;
            Visible_EdadDep7 = cotDat.numDepTL + 1 >= 7;
            Visible_EdadDep8 = cotDat.numDepTL + 1 >= 8;
            Visible_EdadDep9 = cotDat.numDepTL + 1 >= 9;
            Visible_EdadDep10 = cotDat.numDepTL + 1 >= 10;
            // Labels are read once here, in the language that is current when the page is built.
            l_edadDep1 = AppResources._("edadDep1");
            l_edadDep2 = AppResources._("edadDep2");
            l_edadDep3 = AppResources._("edadDep3");
            l_edadDep4 = AppResources._("edadDep4");
            l_edadDep5 = AppResources._("edadDep5");
            l_edadDep6 = AppResources._("edadDep6");
            l_edadDep7 = AppResources._("edadDep7");
            l_edadDep8 = AppResources._("edadDep8");
            l_edadDep9 = AppResources._("edadDep9");
            l_edadDep10 = AppResources._("edadDep10");
            // Exposes IrPDF as a command for binding.
            GoToPDF = new Command(IrPDF);
        }

        /// <summary>
        /// An empty or non-numeric age, or one above edadMaxDep, shows its message and stays.
        /// Otherwise the ages go into the quote data and the quote opens.
        /// </summary>
        public void IrPDF()
        {
            // Gathered in entry order, so index i matches the dependant number i + 1 used in the
            // messages.
            string[] edades = { edadDep1, edadDep2, edadDep3, edadDep4, edadDep5, edadDep6, edadDep7, edadDep8, edadDep9, edadDep10 };
            // Only the visible entries are checked; hidden ones are not checked.
            for (int i = 0; i < cotizacionDatos.numDepTL + 1; i++)
            {
                int edad;
                // Empty, null or non-numeric text fails the parse, and checking stops at the first
                // such entry.
                if (!int.TryParse(edades[i], out edad))
                {
                    PageService.DisplayAlert(AppResources._("error"), AppResources._("msjedaddeperror"), AppResources._("aceptar"));
                    return;
                }
                if (edad > edadMaxDep)
                {
                    // For example, numDepTL 1 with ages "10" and "30" passes entry 1, then stops
                    // at i = 1 and names dependant 2 and the limit 24 in the message.
                    PageService.DisplayAlert(AppResources._("error"), AppResources._("msjedaddep1") + (i + 1) + AppResources._("msjedaddep2") + edadMaxDep + AppResources._("msjedaddep3"), AppResources._("aceptar"));
                    return;
                }
            }
            // All ten ages are copied, visible or not; VisualizaPDF reads only the first numDepTL
            // + 1 and skips empty ones.
            cotizacionDatos.edadDep1 = edadDep1;
            cotizacionDatos.edadDep2 = edadDep2;
            cotizacionDatos.edadDep3 = edadDep3;
            cotizacionDatos.edadDep4 = edadDep4;
            cotizacionDatos.edadDep5 = edadDep5;
            cotizacionDatos.edadDep6 = edadDep6;
            cotizacionDatos.edadDep7 = edadDep7;
            cotizacionDatos.edadDep8 = edadDep8;
            cotizacionDatos.edadDep9 = edadDep9;
            cotizacionDatos.edadDep10 = edadDep10;
            // The plan goes on unchanged; the quote page builds its tables from it and from the
            // updated quote data.
            PageService.PushAsync(new VisualizaPDF(cotizacionDatos, paisesPlan));
        }
    }
}
