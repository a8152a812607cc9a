using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using GarneLia.ViewModels;
using GarneLia.Views;
using Xunit;

namespace GarneLia.Tests
{
    [Collection("dispositivo")]
    public class CotizacionTests
    {
        readonly Dispositivo dispositivo;

        public CotizacionTests(Dispositivo dispositivo)
        {
            this.dispositivo = dispositivo;
        }

        /// <summary>
        /// The cells of the quote's row whose label is the given text.
        /// </summary>
        static string[] Fila(string html, string etiqueta)
        {
            // The label cell may be bold; group 3 is what follows it up to the first </tr>, so the
            // lazy match stays inside that one row.
            Match fila = Regex.Match(html, "<tr><td class=\"etiqueta\">(<b>)?" + Regex.Escape(etiqueta) + "(</b>)?</td>(.*?)</tr>");
            // The label is the failure message, so a missing row is named.
            Assert.True(fila.Success, etiqueta);
            // Value cells may be bold too; only their text is kept, such as "1,980.00".
            return Regex.Matches(fila.Groups[3].Value, "<td>(?:<b>)?(.*?)(?:</b>)?</td>").Select(m => m.Groups[1].Value).ToArray();
        }

        /// <summary>
        /// Taps quote on the form, and returns the text of the quote that opens.
        /// </summary>
        string Cotizar(CotizadorViewModel cotizador)
        {
            dispositivo.Ejecutar(() => cotizador.GoToPDF.Execute(null));
            return Html();
        }

        string Html()
        {
            // Entities are decoded so accented text such as "Opción" and "México" can be matched
            // literally.
            return WebUtility.HtmlDecode(dispositivo.CotizacionMostrada.l_html);
        }

        [Fact]
        public void LaCotizacionSumaPrimasYAnexosDelCatalogoPorFrecuencia()
        {
            CotizadorViewModel cotizador = dispositivo.AbrirCotizacion(484, "Absolute", "Ana Torres", "35", "1");
            cotizador.edadCon = "33";
            cotizador.genCon = "0";
            cotizador.numDep = "2";
            cotizador.vidaTer = true;
            cotizador.cobertura = 1;
            cotizador.solicitante = 1;
            cotizador.travelLightSol = true;

            string html = Cotizar(cotizador);
            Assert.Contains("<th>Opción 1</th><th>Opción 2</th><th>Opción 3</th>", html);
            Assert.Equal(new[] { "1,000.00", "2,500.00", "5,000.00" }, Fila(html, AppResources._("pdfdentroEEUU")));
            // Applicant: female, 35, band "30"; spouse: male, 33, band "30"; dependants D1 and D2.
            Assert.Equal(new[] { "1,980.00", "1,584.00", "1,188.00" }, Fila(html, AppResources._("pdfsolicitante")));
            // In these expectations options 2 and 3 are 80% and 60% of option 1, as 1,620.00,
            // 1,296.00 and 972.00 show.
            Assert.Equal(new[] { "1,620.00", "1,296.00", "972.00" }, Fila(html, AppResources._("pdfconyuge")));
            Assert.Equal(new[] { "480.00", "384.00", "288.00" }, Fila(html, AppResources._("pdfnumdep1")));
            Assert.Equal(new[] { "432.00", "345.60", "259.20" }, Fila(html, AppResources._("pdfnumdep2")));
            // Only two dependants were entered, so the third dependant's row is left out rather
            // than shown with dashes.
            Assert.DoesNotContain(AppResources._("pdfnumdep3"), html);
            // Transplant reads pdfincluido although transOrg is not set, and adds nothing: the
            // totals are premiums plus the four add-on rows only.
            Assert.Equal(Enumerable.Repeat(AppResources._("pdfincluido"), 3), Fila(html, AppResources._("pdftranOrg")));
            // Term life for $100,000: female 35 and male 33, both in band "18".
            Assert.Equal(Enumerable.Repeat("183.60", 3), Fila(html, AppResources._("pdfvt")));
            Assert.Equal(Enumerable.Repeat("216.00", 3), Fila(html, AppResources._("pdfvtcon")));
            Assert.Equal(Enumerable.Repeat("95.00", 3), Fila(html, AppResources._("travelLightSol")));
            // 183.60 + 216.00 + 95.00 + 60.00 = 554.60, the same in every option.
            Assert.Equal(Enumerable.Repeat("60.00", 3), Fila(html, AppResources._("pdfcostAdm")));
            // 4,512.00 of premiums plus 554.60 of add-ons; the add-ons divided by 2, 4 and 12.
            Assert.Equal(new[] { "5,066.60", "4,164.20", "3,261.80" }, Fila(html, AppResources._("pdftotales")));
            // These are not the yearly totals divided by 2, 4 and 12 (5,066.60 / 2 would be
            // 2,533.30), so any change to frequency pricing shows here.
            Assert.Equal(new[] { "2,623.54", "2,154.29", "1,685.04" }, Fila(html, AppResources._("pdftotalessem2")));
            Assert.Equal(new[] { "1,356.89", "1,113.24", "869.59" }, Fila(html, AppResources._("pdftotalestri2")));
            Assert.Equal(new[] { "452.30", "371.08", "289.87" }, Fila(html, AppResources._("pdftotalesmen2")));
            Assert.Contains(AppResources._("pdfpais") + ": México", html);
        }

        [Fact]
        public void UnaEdadFueraDelPlanAvisaYNoCotiza()
        {
            CotizadorViewModel cotizador = dispositivo.AbrirCotizacion(484, "Absolute", "Ana Torres", "17", "0");
            dispositivo.Ejecutar(() => cotizador.GoToPDF.Execute(null));
            // Age 17 is refused with the plan's minimum 18 in the message.
            Assert.Equal(new[] { AppResources._("msjedadsol1") + 18 + AppResources._("msjedadsol2") }, dispositivo.Alertas);

            // Age 70 then passes the applicant check but fails the term-life limit of 65 once
            // vidaTer is set.
            cotizador.edadSol = "70";
            cotizador.vidaTer = true;
            dispositivo.Ejecutar(() => cotizador.GoToPDF.Execute(null));
            Assert.Equal(new[] { AppResources._("msjedadvt1") + 65 + AppResources._("msjedadvt2") }, dispositivo.Alertas);
            // After both refusals the form is still the current page; no quote opened.
            Assert.IsType<CotizaView>(dispositivo.Actual);
        }

        [Fact]
        public void LaBandaEsLaDeInicioMayorNoSuperiorALaEdadComparadaComoNumero()
        {
            // Starts are text; with decimal.Parse "9" ranks below "18" though it sorts after it as
            // a string.
            string[] inicios = { "9", "18", "65", "100" };

            Assert.Equal("65", VisualizaPDF.banda(inicios, decimal.Parse, 70));
            // An age equal to a start falls in that band.
            Assert.Equal("18", VisualizaPDF.banda(inicios, decimal.Parse, 18));
            // An age below the lowest start, 8 < 9, has no band and gives null.
            Assert.Null(VisualizaPDF.banda(inicios, decimal.Parse, 8));
        }

        [Fact]
        public void SinTarifaLaCeldaMuestraGuionYNoSuma()
        {
            CotizadorViewModel cotizador = dispositivo.AbrirCotizacion(484, "Absolute VIP Medicina Prepagada", "Eva Ruiz", "18", "0");
            cotizador.numDep = "3";
            cotizador.zona = 1;
            cotizador.coberPlus = true;

            string html = Cotizar(cotizador);
            Assert.Equal(new[] { "1,500.00", "1,200.00" }, Fila(html, AppResources._("pdfsolicitante")));
            // The third dependant has no rate for this plan, so each cell shows "-" and adds
            // nothing to the total.
            Assert.Equal(new[] { "-", "-" }, Fila(html, AppResources._("pdfnumdep3")));
            // The plus row is equal in both options, so option 2 is 2,532.00 − 360.00 − 60.00 =
            // 2,112.00 of premiums, 1,200.00 of them the applicant's.
            Assert.Equal(new[] { "360.00", "360.00" }, Fila(html, AppResources._("pdfplussol")));
            Assert.DoesNotContain(AppResources._("pdfplusND"), html);
            // 1,500.00 + 600.00 + 540.00 of premiums, 360.00 of cobertura plus, 60.00 of costs.
            Assert.Equal(new[] { "3,060.00", "2,532.00" }, Fila(html, AppResources._("pdftotales")));
        }

        [Fact]
        public void LosAnexosQueElPlanCobraSumanSuParametroYLaZonaCeroNoTienePlus()
        {
            CotizadorViewModel senior = dispositivo.AbrirCotizacion(484, "Senior", "Luis Prado", "65", "0");
            senior.transOrg = true;
            string html = Cotizar(senior);
            // Senior charges transplant instead of including it: 150.00 in both columns, added to
            // each total.
            Assert.Equal(Enumerable.Repeat("150.00", 2), Fila(html, AppResources._("pdftranOrg")));
            // 3,000.00 and 2,400.00 of premiums (band "60"), 150.00 of transplant, 60.00 of costs.
            Assert.Equal(new[] { "3,210.00", "2,610.00" }, Fila(html, AppResources._("pdftotales")));

            CotizadorViewModel vip = dispositivo.AbrirCotizacion(484, "Absolute VIP Medicina Prepagada", "Eva Ruiz", "18", "1");
            vip.extMat = true;
            html = Cotizar(vip);
            // zona is not set on this form, and the cobertura plus row reads pdfplusND in both
            // columns.
            Assert.Equal(Enumerable.Repeat(AppResources._("pdfplusND"), 2), Fila(html, AppResources._("coberturaPlus")));
            Assert.DoesNotContain(AppResources._("pdfplussol"), html);
            Assert.Equal(Enumerable.Repeat("480.00", 2), Fila(html, AppResources._("pdfextMat")));
            // 480.00 for extMat and 60.00 of costs leave 1,650.00 and 1,320.00 of premiums.
            Assert.Equal(new[] { "2,190.00", "1,860.00" }, Fila(html, AppResources._("pdftotales")));
        }

        [Fact]
        public void LasEdadesDeDependientesSeRevisanAntesDeLaCotizacion()
        {
            CotizadorViewModel cotizador = dispositivo.AbrirCotizacion(484, "Absolute Choice", "Ana Torres", "40", "1");
            cotizador.numDep = "3";
            cotizador.travelLightDep = true;
            cotizador.selectedTLDep(1);

            // With travelLightDep set, tapping quote opens the ages page rather than a quote.
            dispositivo.Ejecutar(() => cotizador.GoToPDF.Execute(null));
            var edades = (EdadDependienteTLViewModel)Assert.IsType<EdadDependienteTLView>(dispositivo.Actual).BindingContext;
            // After selectedTLDep(1) the page asks for two ages: the second field is visible, the
            // third hidden.
            Assert.True(edades.Visible_EdadDep2);
            Assert.False(edades.Visible_EdadDep3);

            edades.edadDep1 = "13";
            edades.edadDep2 = "";
            dispositivo.Ejecutar(() => edades.GoToPDF.Execute(null));
            // A blank age is refused with the single error alert.
            Assert.Equal(new[] { AppResources._("msjedaddeperror") }, dispositivo.Alertas);

            edades.edadDep2 = "25";
            dispositivo.Ejecutar(() => edades.GoToPDF.Execute(null));
            // Alertas holds only this call's alert, not the earlier one: 25 exceeds dependant 2's
            // limit of 24, and the ages page stays current.
            Assert.Equal(new[] { AppResources._("msjedaddep1") + 2 + AppResources._("msjedaddep2") + 24 + AppResources._("msjedaddep3") }, dispositivo.Alertas);
            Assert.IsType<EdadDependienteTLView>(dispositivo.Actual);

            edades.edadDep2 = "5";
            dispositivo.Ejecutar(() => edades.GoToPDF.Execute(null));
            // Valid ages open the quote; it was tapped through edades, so Html reads it directly
            // instead of via Cotizar.
            string html = Html();
            Assert.Equal(Enumerable.Repeat("60.00", 2), Fila(html, AppResources._("travelLightDep1")));
            // Travel light is priced per dependant, 60.00 for the first and 45.00 for the second,
            // the same in both options.
            Assert.Equal(Enumerable.Repeat("45.00", 2), Fila(html, AppResources._("travelLightDep2")));
        }
    }
}
