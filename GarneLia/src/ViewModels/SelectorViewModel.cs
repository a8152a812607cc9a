using System.Collections.Generic;
using System.Linq;
using GarneLia.Models.SQLite;
using GarneLia.Views;

namespace GarneLia.ViewModels
{
    /// <summary>
    /// Plans page: the plans sold in one country, with the style of each plan.
    /// </summary>
    public class SelectorViewModel : BaseViewModel
    {
        static string idPais;
        public static List<PaisesPlanes> PlanesLista { get; private set; }

        public static void ingresaPais(string idpais)
        {
            idPais = idpais;
        }

        /// <summary>
        /// Reads the country's PaisesPlanes rows, fills Color, TextDescripcion and Orden from
        /// PlanesEstilo by Codigo, and orders them by Orden.
        /// </summary>
        public static void ExtraeLista()
        {
            DataAccess dataAccess = new DataAccess();
            List<PaisesPlanes> planes = dataAccess.PaisesPlanes.Where(p => p.IsoNum == idPais).ToList();
            foreach (PaisesPlanes plan in planes)
            {
                PlanesEstilo estilo = dataAccess.getPlanesEstilo(plan.Codigo);
                plan.Color = estilo.Color;
                plan.TextDescripcion = estilo.Descripcion;
                plan.Orden = estilo.Orden;
            }
            PlanesLista = planes.OrderBy(p => p.Orden).ToList();
        }

        /// <summary>
        /// Opens the quote form of the plan tapped. A deselect gives null and does nothing.
        /// </summary>
        public void irADescripcion(PaisesPlanes item)
        {
            if (item != null)
            {
                PageService.PushAsync(new CotizaView(item));
            }
        }
    }
}
