/*
 * Drives one quote end to end and inspects the PDF it produces. Cotizacion fills the quote form
 * for a fixed applicant and plan and opens the quote view; each test then runs that view's PDF
 * command with a different action-sheet answer. Saving is checked through the path the alert
 * reports and the amounts in the first page, mailing through a new message folder under
 * Personal/Outbox, and no answer through nothing new on disk.
 */
using System.IO;
using System.Linq;
using System.Text;
using GarneLia.ViewModels;
using iTextSharp.text.pdf;
using Xunit;

namespace GarneLia.Tests
{
    [Collection("dispositivo")]
    public class PdfTests
    {
        readonly Dispositivo dispositivo;

        public PdfTests(Dispositivo dispositivo)
        {
            this.dispositivo = dispositivo;
        }

        VisualizaViewModel Cotizacion()
        {
            // The same applicant and plan in every test keeps the expected amounts below fixed.
            CotizadorViewModel cotizador = dispositivo.AbrirCotizacion(218, "Absolute Choice", "Ana Torres", "46", "0");
            dispositivo.Ejecutar(() => cotizador.GoToPDF.Execute(null));
            return dispositivo.CotizacionMostrada;
        }

        /// <summary>
        /// The text the PDF's first page shows.
        /// </summary>
        static string Texto(string ruta)
        {
            PdfReader pdf = new PdfReader(ruta);
            // This is the raw content stream, not extracted text, so amounts are matched as
            // show-text operators like "(2,000.00)Tj"; Latin1 maps each byte to one character,
            // keeping the operators intact.
            return Encoding.Latin1.GetString(pdf.GetPageContent(1));
        }

        [Fact]
        public void GuardarEscribeElPdfConLosMontos()
        {
            VisualizaViewModel visualiza = Cotizacion();

            dispositivo.Ejecutar(() => visualiza.GoToPDF.Execute(null), AppResources.guardar + "\n");

            // Saving alerts with the written file's path, and Single also requires that it is the
            // only alert.
            string ruta = dispositivo.Alertas.Single();
            Assert.Equal(dispositivo.Personal, Path.GetDirectoryName(ruta));
            string texto = Texto(ruta);
            // Male, 46: band "45" of each option, plus the administrative costs.
            Assert.Contains("(2,000.00)Tj", texto);
            Assert.Contains("(1,600.00)Tj", texto);
            // The totals are each option plus the administrative costs: 2,000.00 + 60 = 2,060.00
            // and 1,600.00 + 60 = 1,660.00.
            Assert.Contains("(2,060.00)Tj", texto);
            Assert.Contains("(1,660.00)Tj", texto);
        }

        [Fact]
        public void CorreoDejaElMensajeConElPdfYCancelarNoHaceNada()
        {
            VisualizaViewModel visualiza = Cotizacion();
            string salida = Path.Combine(dispositivo.Personal, "Outbox");
            // Counts are taken first because the home folder is shared by the whole run and may
            // already hold files.
            int enviados = Directory.Exists(salida) ? Directory.GetDirectories(salida).Length : 0;
            int pdfs = Directory.GetFiles(dispositivo.Personal, "*.pdf").Length;

            // With no input the sheet chooses nothing, so neither a PDF nor a message may appear.
            dispositivo.Ejecutar(() => visualiza.GoToPDF.Execute(null));
            Assert.Equal(pdfs, Directory.GetFiles(dispositivo.Personal, "*.pdf").Length);
            Assert.Equal(enviados, Directory.Exists(salida) ? Directory.GetDirectories(salida).Length : 0);

            dispositivo.Ejecutar(() => visualiza.GoToPDF.Execute(null), AppResources.correo + "\n");

            // The new message is taken as the last folder name in sort order.
            string mensaje = Directory.GetDirectories(salida).OrderBy(d => d).Last();
            Assert.Equal(enviados + 1, Directory.GetDirectories(salida).Length);
            string[] lineas = File.ReadAllLines(Path.Combine(mensaje, "message.txt"));
            Assert.Contains("Subject: Absolute Choice", lineas);
            Assert.Equal(AppResources._("textocorreo"), lineas.Last());
            Assert.Contains("(2,060.00)Tj", Texto(Directory.GetFiles(mensaje, "*.pdf").Single()));
        }
    }
}
