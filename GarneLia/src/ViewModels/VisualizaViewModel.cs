/*
 * Holds the HTML body and style, plan identifiers, plan names, language and host page for a
 * document view, and exposes GoToPDF, which asks the user whether to e-mail or save it.
 * descargarPDF shows the choice and calls convertirArchivo or enviarCorreo. ReadFully turns a
 * stream into a byte array.
 */
using GarneLia.Resources.Languages;
using GarneLia.Views;

using System;
using System.IO;
using System.Windows.Input;
using System.Threading.Tasks;

using Xamarin.Forms;

namespace GarneLia.ViewModels
{
    public partial class VisualizaViewModel : BaseViewModel
    {
        public ICommand GoToPDF { get; private set; }
        public ContentPage Page { get; private set; }
        public string ls_plan { get; set; }
        public string ls_idioma { get; set; }
        public string ls_plan_nombre { get; set; }
        public string ls_plan_nombre_Sol { get; set; }
        public string l_html = "";
        public string l_html_style = "";
        public VisualizaPDF visualizaPDF { get; set; }
        public VisualizaViewModel(VisualizaPDF vpsf, string ps_html, string ps_html_style, ContentPage Page, String plan, String idioma, string plan_nombre, string plan_nombre_sol)
        {
            l_html = ps_html;
            l_html_style = ps_html_style;
            ls_plan = plan;
            ls_idioma = idioma;
            ls_plan_nombre = plan_nombre;
            ls_plan_nombre_Sol = plan_nombre_sol;
            visualizaPDF = vpsf;
            this.Page = Page;
            // The command awaits descargarPDF and discards its bool result.
            GoToPDF = new Command(async () => await descargarPDF());
        }
        
        //metodo de descarga pdf
        public async Task<bool> descargarPDF()
        {
            // The sheet has no title and no destructive button, only cancel plus the e-mail and
            // save options; dismissing it can give null or empty, which the next check treats like
            // cancel.
            string action = await PageService.DisplayActionSheet(null, AppResources.cancel, null, AppResources.correo,AppResources.guardar);
            if (!(string.IsNullOrEmpty(action) || action == AppResources.cancel))
            {
                // Only the save label converts the file; any other accepted choice sends the
                // e-mail.
                if (action.Equals(AppResources.guardar))
                {
                    convertirArchivo();
                }
                else
                {
                    //Enviar correo
                    enviarCorreo();

                }
            }
            // Every path returns false, whatever the user chose.
            return false;
        }

        public static byte[] ReadFully(Stream input)
        {
            // Reads 16 KB at a time until Read returns 0; a 40 KB stream is copied as 16, 16, then
            // 8 KB.
            byte[] buffer = new byte[16 * 1024];
            using (MemoryStream ms = new MemoryStream())
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                // The array holds only the bytes actually written, not the unused tail of the
                // buffer.
                return ms.ToArray();
            }
        }
    }
}
