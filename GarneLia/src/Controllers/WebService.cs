/*
 * Talks to the insurer's API over one HttpClient, held by a lazily created shared instance. Every
 * public call goes through Get, which adds a bearer token only when a jwt is given, turns a
 * non-success answer into WebserviceException and deserialises the JSON body into the requested
 * type. ExtraerInformacionAPI chains the twelve catalog calls and hands their results to
 * DataAccess, so a refresh needs every one of them to succeed.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;
using GarneLia.Models.SQLite;
using GarneLia.Models.Web;

namespace GarneLia.Controllers
{
    /// <summary>
    /// Client of the insurer's web API. Its base address comes from GARNELIA_API_URL.
    /// </summary>
    public class WebService : IWebService
    {
        private static WebService _instance;
        /// <summary>
        /// Created on first read and reused afterwards, so every caller shares one HttpClient and
        /// one base address.
        /// </summary>
        public static WebService instance { get { return _instance == null ? _instance = new WebService() : _instance; } }

        private readonly HttpClient client;

        protected WebService()
        {
            // Read once, when the shared instance is built; a later change to the variable does
            // not reach it.
            string url = Environment.GetEnvironmentVariable("GARNELIA_API_URL");
            // An unset or empty variable falls back to the local address. Relative routes such as
            // "api/paises" resolve against this base, so a custom URL needs a trailing slash to
            // keep its last path segment.
            client = new HttpClient { BaseAddress = new Uri(string.IsNullOrEmpty(url) ? "http://localhost:5080/" : url) };
        }

        /// <summary>
        /// A refused call throws WebserviceException with the HTTP status and the API's message.
        /// </summary>
        private async Task<T> Get<T>(string ruta, string jwt = null)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, ruta);
            // Catalog calls pass no jwt, so they go out without an Authorization header.
            if (jwt != null)
            {
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", jwt);
            }
            using (HttpResponseMessage response = await client.SendAsync(request))
            {
                // The body is read before the status check so that an error can carry the API's
                // own message.
                string body = await response.Content.ReadAsStringAsync();
                if (!response.IsSuccessStatusCode)
                {
                    // An empty error body falls back to the HTTP reason phrase, e.g. a 404 with no
                    // body gives "Not Found".
                    throw new WebserviceException((int)response.StatusCode, string.IsNullOrEmpty(body) ? response.ReasonPhrase : body);
                }
                return JsonConvert.DeserializeObject<T>(body);
            }
        }

        public Task<Policy> Information(string jwt) { return Get<Policy>("api/user/information", jwt); }
        /// <summary>
        /// Uri.EscapeDataString throws ArgumentNullException for a null language, before any
        /// request goes out.
        /// </summary>
        public Task<Documents> Documents(string jwt, string language) { return Get<Documents>("api/user/documents?lang=" + Uri.EscapeDataString(language), jwt); }
        public Task<Response> Agent(string jwt) { return Get<Response>("api/user/agent", jwt); }
        public Task<Country[]> Countries(string jwt) { return Get<Country[]>("api/user/countries", jwt); }
        public Task<Country[]> CountriesTravel(string jwt) { return Get<Country[]>("api/user/countries_travel", jwt); }
        public Task<Document[]> PlanDocuments(string jwt, string language) { return Get<Document[]>("api/user/plan_documents?lang=" + Uri.EscapeDataString(language), jwt); }
        public Task<Parametros[]> Parametros() { return Get<Parametros[]>("api/parametros"); }
        public Task<Paises[]> Paises() { return Get<Paises[]>("api/paises"); }
        public Task<Planes[]> Planes() { return Get<Planes[]>("api/planes"); }
        public Task<PlanesTarifas[]> PlanesTarifas() { return Get<PlanesTarifas[]>("api/planes_tarifas"); }
        public Task<PlanesOpciones[]> PlanesOpciones() { return Get<PlanesOpciones[]>("api/planes_opciones"); }
        public Task<Regiones[]> Regiones() { return Get<Regiones[]>("api/regiones"); }
        public Task<Plus[]> Plus() { return Get<Plus[]>("api/plus"); }
        public Task<VidasTermino[]> Vida_Termino() { return Get<VidasTermino[]>("api/vida_termino"); }
        public Task<TravelLight[]> Travel_Light() { return Get<TravelLight[]>("api/travel_light"); }
        public Task<PaisesPlanes[]> PaisesPlanes() { return Get<PaisesPlanes[]>("api/paises_planes"); }
        public Task<ImagenPlan[]> ImagenPlan() { return Get<ImagenPlan[]>("api/imagen_plan"); }
        public Task<PlanesEstilo[]> PlanesEstilo() { return Get<PlanesEstilo[]>("api/planes_estilo"); }

        /// <summary>
        /// Fetches every catalog table first, then replaces the local copy. A table that cannot be
        /// fetched throws before anything local is touched.
        /// </summary>
        public async Task ExtraerInformacionAPI()
        {
            // Each await finishes before the next one starts, so the tables are fetched one at a
            // time in this order and the first failure ends the method.
            Informacion inf = new Informacion
            {
                Parametros_ = await Parametros(),
                Paises_ = await Paises(),
                Planes_ = await Planes(),
                PlanesTarifas_ = await PlanesTarifas(),
                PlanesOpciones_ = await PlanesOpciones(),
                Regiones_ = await Regiones(),
                Plus_ = await Plus(),
                VidasTermino_ = await Vida_Termino(),
                TravelLight_ = await Travel_Light(),
                PaisesPlanes_ = await PaisesPlanes(),
                ImagenPlan_ = await ImagenPlan(),
                PlanesEstilo_ = await PlanesEstilo()
            };
            DataAccess dataAccess = new DataAccess();
            dataAccess.insertaRegistros(inf);
            // insertaRegistros leaves ImagenPlan out.
            dataAccess.InsertaImagenPlan(inf.ImagenPlan_);
        }
    }
}
