/*
 * Contract of the web client. Calls that take a jwt fetch the signed-in user's data, and calls
 * without one fetch the catalog tables as arrays. ExtraerInformacionAPI ties the catalog calls to
 * the local database.
 */
using System.Threading.Tasks;
using GarneLia.Models.SQLite;
using GarneLia.Models.Web;

namespace GarneLia.Controllers
{
    /// <summary>
    /// The insurer's web API: the signed-in user's data (with a jwt) and the catalog tables.
    /// </summary>
    public interface IWebService
    {
        Task<Policy> Information(string jwt);
        /// <summary>
        /// WebService escapes language into the lang query parameter.
        /// </summary>
        Task<Documents> Documents(string jwt, string language);
        Task<Response> Agent(string jwt);
        Task<Country[]> Countries(string jwt);
        Task<Country[]> CountriesTravel(string jwt);
        Task<Document[]> PlanDocuments(string jwt, string language);
        Task<Parametros[]> Parametros();
        Task<Paises[]> Paises();
        Task<Planes[]> Planes();
        Task<PlanesTarifas[]> PlanesTarifas();
        Task<PlanesOpciones[]> PlanesOpciones();
        Task<Regiones[]> Regiones();
        Task<Plus[]> Plus();
        Task<VidasTermino[]> Vida_Termino();
        Task<TravelLight[]> Travel_Light();
        Task<PaisesPlanes[]> PaisesPlanes();
        Task<ImagenPlan[]> ImagenPlan();
        Task<PlanesEstilo[]> PlanesEstilo();
        /// <summary>
        /// Returns no data; its effect is the rewritten local catalog.
        /// </summary>
        Task ExtraerInformacionAPI();
    }
}
