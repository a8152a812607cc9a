/*
 * Builds the quote as an HTML table from the local SQLite catalog, shows it in a web view and
 * hands the same HTML, with its style, to VisualizaViewModel for the PDF. Each column is one
 * PlanesOpciones row of the plan, and each row is an insured person or an add-on whose cells add
 * into a total per column and per frequency. Rates are picked by age band through banda, and
 * catalog numbers are parsed and printed in the invariant culture. The total rows come last
 * because each row fills its cells at once.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using SQLite;
using Xamarin.Forms;
using GarneLia.Models;
using GarneLia.Models.SQLite;
using GarneLia.Persistence;
using GarneLia.ViewModels;

namespace GarneLia.Views
{
    /// <summary>
    /// The quote of one filled form: one column per deductible option of the plan, the premiums of
    /// each insured person, the chosen add-ons and the totals per payment frequency, all from the
    /// local catalog and in the current language.
    /// </summary>
    public partial class VisualizaPDF : ContentPage
    {
        /// <summary>
        /// Catalog texts and shown amounts use '.' for decimals, whatever the device language.
        /// </summary>
        static readonly CultureInfo invariante = CultureInfo.InvariantCulture;
        /// <summary>
        /// An add-on's annual amount is divided by these for the annual, semi-annual, quarterly and
        /// monthly totals.
        /// </summary>
        static readonly decimal[] divisores = { 1, 2, 4, 12 };
        /// <summary>
        /// Used both in the web view's head and by VisualizaViewModel, so the screen and the PDF
        /// share the same look.
        /// </summary>
        const string estilo = "body{font-family:sans-serif;font-size:12px} table{border-collapse:collapse;width:100%} th,td{border:1px solid #999;padding:4px} td{text-align:right} td.etiqueta{text-align:left}";

        SQLiteConnection database;

        public VisualizaPDF(CotizacionDatos cotizacionDatos, PaisesPlanes paisesPlan)
        {
            InitializeComponent();
            // The platform's connection, e.g. the Android file GarneLia.db3; the page keeps it for
            // every lookup while it builds the quote.
            database = DependencyService.Get<IDatabaseConnection>().DbConnection();
            // The HTML is built once, before the view model exists, so later catalog changes do
            // not reach this page.
            string html = generarHtml(cotizacionDatos, paisesPlan);
            descargar.Text = AppResources._("descargarPDFaqui");
            BindingContext = new VisualizaViewModel(this, html, estilo, this, paisesPlan.Codigo, LanguageService.Instance.Current, cotizacionDatos.txtDescripcion, cotizacionDatos.nombreSol);
            webView.Source = new HtmlWebViewSource { Html = "<html><head><style>" + estilo + "</style></head><body>" + html + "</body></html>" };
        }

        static decimal numero(string texto)
        {
            // Throws FormatException on text that is not a number; thousands separators are
            // accepted, so "1,234.50" gives 1234.50.
            return decimal.Parse(texto, NumberStyles.Number, invariante);
        }

        static string monto(decimal valor)
        {
            // Two decimals with thousands separators, e.g. 1234.5 gives "1,234.50".
            return valor.ToString("N2", invariante);
        }

        /// <summary>
        /// Of the rows that match on every other key, the one whose band start is the greatest not
        /// above the age; null when the age is below every band. Starts compare as numbers.
        /// </summary>
        public static T banda<T>(IEnumerable<T> filas, Func<T, decimal> inicio, int edad) where T : class
        {
            // For example, band starts 0, 18 and 30 with age 25 keep 0 and 18 and return the row
            // starting at 18; age 30 returns the row starting at 30.
            return filas.Where(f => inicio(f) <= edad).OrderByDescending(inicio).FirstOrDefault();
        }

        /// <summary>
        /// The premium of one insured person for each payment frequency, or null when the
        /// catalog has no rate for them.
        /// </summary>
        decimal[] tarifa(string plan, string opcion, string tipo, string genero, int edad)
        {
            // Tipo names the person ("S" applicant, "C" spouse, "D1" to "D3" dependants), and
            // Nombre holds the band's start age.
            PlanesTarifas fila = banda(database.Table<PlanesTarifas>().Where(t => t.Plan == plan && t.Opcion == opcion && t.Tipo == tipo && t.Genero == genero).ToList(), t => numero(t.Nombre), edad);
            // The four values follow the order of divisores: annual, semi-annual, quarterly and
            // monthly.
            return fila == null ? null : new[] { numero(fila.Anual), numero(fila.Semianual), numero(fila.Trimestral), numero(fila.Mensual) };
        }

        decimal? parametro(string codigo)
        {
            Parametros fila = database.Table<Parametros>().Where(p => p.Codigo == codigo).FirstOrDefault();
            // Null when no parameter has that code, which shows as "-" and adds nothing to the
            // totals.
            return fila == null ? (decimal?)null : numero(fila.Valor);
        }

        decimal? plus(int zona, int edad)
        {
            // Plus stores the zone as text, so zone 2 is matched as "2".
            string textoZona = zona.ToString(invariante);
            Plus fila = banda(database.Table<Plus>().Where(p => p.Zona == textoZona).ToList(), p => numero(p.Edad), edad);
            return fila == null ? (decimal?)null : numero(fila.Value);
        }

        decimal? vidaTermino(string genero, int cobertura, int edad)
        {
            // Cobertura 0 picks the 50000 table; any other value picks 100000.
            string montoCobertura = cobertura == 0 ? "50000" : "100000";
            VidasTermino fila = banda(database.Table<VidasTermino>().Where(v => v.Genero == genero && v.Monto == montoCobertura).ToList(), v => numero(v.Edad), edad);
            return fila == null ? (decimal?)null : numero(fila.Value);
        }

        decimal? travelLight(string tipo, int edad)
        {
            // Unlike the other bands, the start age is already a number here.
            TravelLight fila = banda(database.Table<TravelLight>().Where(t => t.Tipo == tipo).ToList(), t => t.Edad, edad);
            return fila == null ? (decimal?)null : numero(fila.Value);
        }

        string generarHtml(CotizacionDatos datos, PaisesPlanes paisesPlan)
        {
            string plan = paisesPlan.Codigo;
            List<PlanesOpciones> opciones = database.Table<PlanesOpciones>().Where(o => o.Plan == plan).OrderBy(o => o.Id).ToList();
            // The applicant's and spouse's ages must be numeric text, or int.Parse throws; a
            // spouse age of 0 means there is no spouse.
            int edadSol = int.Parse(datos.edadSol);
            int edadCon = int.Parse(datos.edadCon);
            int numDep;
            // A dependant count that cannot be read counts as 0.
            int.TryParse(datos.numDep, out numDep);
            int isoNum = int.Parse(paisesPlan.IsoNum);
            // First throws when the country is missing from the local catalog.
            Paises pais = database.Table<Paises>().Where(p => p.Iso_Num == isoNum).First();

            StringBuilder html = new StringBuilder();
            html.Append("<table><tr><td class=\"etiqueta\" bgcolor=\"").Append(datos.color).Append("\" style=\"background-color:").Append(datos.color)
                .Append(";color:#FFFFFF\"><b>").Append(WebUtility.HtmlEncode(datos.txtDescripcion)).Append("</b></td></tr></table>");
            // Device-local time, written in a fixed yyyy-MM-dd HH:mm form.
            html.Append("<p>").Append(AppResources._("pdffechaSol")).Append(": ").Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm", invariante)).Append("<br/>");
            html.Append(AppResources._("pdfnomsolicitante")).Append(": ").Append(WebUtility.HtmlEncode(datos.nombreSol)).Append("<br/>");
            html.Append(AppResources._("edadSol")).Append(": ").Append(edadSol).Append("<br/>");
            if (edadCon > 0)
            {
                html.Append(AppResources._("pdfedadCon")).Append(": ").Append(edadCon).Append("<br/>");
            }
            html.Append(AppResources._("pdfnumDep")).Append(": ").Append(numDep).Append("<br/>");
            html.Append(AppResources._("pdfpais")).Append(": ").Append(WebUtility.HtmlEncode(PaisesViewModel.nombrePais(pais))).Append("</p>");

            // One running total per option column and per frequency, each starting at zero.
            decimal[,] totales = new decimal[opciones.Count, divisores.Length];
            html.Append("<table><tr><th></th>");
            foreach (PlanesOpciones opcion in opciones)
            {
                html.Append("<th>").Append(WebUtility.HtmlEncode(opcion.Nombre)).Append("</th>");
            }
            html.Append("</tr>");

            // Calls celda for each column right away, so each cell adds into totales as its row is
            // written.
            void fila(string etiqueta, Func<int, string> celda)
            {
                html.Append("<tr><td class=\"etiqueta\">").Append(etiqueta).Append("</td>");
                for (int c = 0; c < opciones.Count; c++)
                {
                    html.Append("<td>").Append(celda(c)).Append("</td>");
                }
                html.Append("</tr>");
            }
            // A person's premium for each frequency goes into that frequency's total.
            void persona(string etiqueta, string tipo, string genero, int edad)
            {
                fila(etiqueta, c =>
                {
                    decimal[] prima = tarifa(plan, opciones[c].Nombre, tipo, genero, edad);
                    if (prima == null)
                    {
                        return "-";
                    }
                    for (int f = 0; f < divisores.Length; f++)
                    {
                        // A person adds all four of their own premiums, but the cell shows only
                        // the annual one.
                        totales[c, f] += prima[f];
                    }
                    return monto(prima[0]);
                });
            }
            // An add-on costs the same in every column; its annual amount is divided per frequency.
            void anexo(string etiqueta, decimal? anual)
            {
                fila(etiqueta, c =>
                {
                    if (anual == null)
                    {
                        return "-";
                    }
                    for (int f = 0; f < divisores.Length; f++)
                    {
                        // For example, an annual 1200 adds 1200, 600, 300 and 100 to a column's
                        // four totals.
                        totales[c, f] += anual.Value / divisores[f];
                    }
                    return monto(anual.Value);
                });
            }

            // A bold caption row with empty cells, followed by the two deductible amounts of each
            // option.
            fila("<b>" + AppResources._("pdfdeducible") + "</b>", c => "");
            fila(AppResources._("pdfdentroEEUU"), c => monto(numero(opciones[c].Tarifa_Inside_USA)));
            fila(AppResources._("pdffueraEEUU"), c => monto(numero(opciones[c].Tarifa_Outside_USA)));
            persona(AppResources._("pdfsolicitante"), "S", datos.generoSol, edadSol);
            if (edadCon > 0)
            {
                persona(AppResources._("pdfconyuge"), "C", datos.generoCon, edadCon);
            }
            // At most three dependants get a premium row, with no gender and age 0, so their rate
            // comes from the band that starts at or below 0.
            for (int d = 1; d <= Math.Min(numDep, 3); d++)
            {
                persona(AppResources._("pdfnumdep" + d), "D" + d, "", 0);
            }
            // Organ transplant chosen but not enabled shows as included at no cost; chosen and
            // enabled is charged the transplant parameter.
            if (datos.transpOrg && !datos.transOrgEnable)
            {
                fila(AppResources._("pdftranOrg"), c => AppResources._("pdfincluido"));
            }
            else if (datos.transpOrg && datos.transOrgEnable)
            {
                anexo(AppResources._("pdftranOrg"), parametro("transplanteOrg"));
            }
            if (datos.extMat && datos.extMatEnable)
            {
                anexo(AppResources._("pdfextMat"), parametro("extensionMaternidad"));
            }
            if (datos.compMat && datos.compMatEnable)
            {
                anexo(AppResources._("pdfcompMat"), parametro("complicacionesMaternidad"));
            }
            // Zone 0 with the zone shown marks the plus cover as not available, with no cost.
            if (datos.zonaVisible && datos.zona == 0)
            {
                fila(AppResources._("coberturaPlus"), c => AppResources._("pdfplusND"));
            }
            if (datos.coberturaPlus && datos.coberturaPlusEnable)
            {
                anexo(AppResources._("pdfplussol"), plus(datos.zona, edadSol));
                if (edadCon > 0)
                {
                    anexo(AppResources._("pdfpluscon"), plus(datos.zona, edadCon));
                }
            }
            if (datos.vidaTermino)
            {
                anexo(AppResources._("pdfvt"), vidaTermino(datos.generoSol, datos.cobertura, edadSol));
                // The spouse's term-life line depends on solicitante being 1, not on the spouse's
                // age.
                if (datos.solicitante == 1)
                {
                    anexo(AppResources._("pdfvtcon"), vidaTermino(datos.generoCon, datos.cobertura, edadCon));
                }
            }
            if (datos.travelLightSol)
            {
                anexo(AppResources._("travelLightSol"), travelLight("S", edadSol));
            }
            if (datos.travelLightCon)
            {
                anexo(AppResources._("travelLightCon"), travelLight("C", edadCon));
            }
            string[] edadesDep = { datos.edadDep1, datos.edadDep2, datos.edadDep3, datos.edadDep4, datos.edadDep5, datos.edadDep6, datos.edadDep7, datos.edadDep8, datos.edadDep9, datos.edadDep10 };
            // Reads up to numDepTL + 1 ages, never more than the ten fields; empty ages are
            // skipped, and the rest must be numeric.
            for (int d = 0; d < Math.Min(datos.numDepTL + 1, edadesDep.Length); d++)
            {
                if (!string.IsNullOrEmpty(edadesDep[d]))
                {
                    anexo(AppResources._("travelLightDep" + (d + 1)), travelLight("D", int.Parse(edadesDep[d])));
                }
            }
            // The administrative cost is added to every quote, shown as "-" when the parameter is
            // absent.
            anexo(AppResources._("pdfcostAdm"), parametro("costoAdministrativo"));
            string[] etiquetasTotales = { "pdftotales", "pdftotalessem2", "pdftotalestri2", "pdftotalesmen2" };
            for (int f = 0; f < divisores.Length; f++)
            {
                // Each total row runs while f holds its own frequency, because fila fills the
                // cells before the loop moves on.
                fila("<b>" + AppResources._(etiquetasTotales[f]) + "</b>", c => "<b>" + monto(totales[c, f]) + "</b>");
            }
            html.Append("</table>");
            return html.ToString();
        }
    }
}
