using System;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.html.simpleparser;
using iTextSharp.text.pdf;
using Xamarin.Essentials;

namespace GarneLia.ViewModels
{
    /// <summary>
    /// The quote as a PDF file: saved in the Personal folder, or attached to an e-mail.
    /// </summary>
    public partial class VisualizaViewModel
    {
        /// <summary>
        /// Writes the quote's HTML as a PDF in the Personal folder, under a name made from the
        /// plan and the applicant, and returns its path.
        /// </summary>
        string crearPDF()
        {
            string ruta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Cotizacion " + ls_plan + " " + ls_plan_nombre_Sol + ".pdf");
            using (FileStream pdf = new FileStream(ruta, FileMode.Create))
            {
                Document documento = new Document(PageSize.A4.Rotate(), 20, 20, 20, 20);
                PdfWriter.GetInstance(documento, pdf);
                documento.Open();
                new HtmlWorker(documento).Parse(new StringReader(l_html));
                documento.Close();
            }
            return ruta;
        }

        public async void convertirArchivo()
        {
            string ruta = crearPDF();
            await PageService.DisplayAlert(AppResources.guardar, ruta, AppResources._("aceptar"));
        }

        public async void enviarCorreo()
        {
            EmailMessage message = new EmailMessage
            {
                Subject = ls_plan_nombre,
                Body = AppResources._("textocorreo")
            };
            message.Attachments.Add(new EmailAttachment(crearPDF()));
            await Email.ComposeAsync(message);
        }
    }
}
