/*
 * Fetches the data a session needs from the web service and stores it under fixed string keys in a
 * shared Content dictionary. LoadSession runs on a pool thread and awaits each web call in turn,
 * passing the current LanguageService language to the document requests. Only after every call has
 * returned does it write the results into Content. The session is accepted only when the policy's
 * BillStatus is 1, 2 or 3; otherwise Content is emptied and a WebserviceException is raised. A
 * null or empty token returns false without any request.
 */
using System;
using System.Dynamic;
using System.Threading.Tasks;
using GarneLia.Controllers;
using GarneLia.Models;
using GarneLia.Models.SQLite;
using GarneLia.Models.Web;
namespace GarneLia {
    public class SessionService : ISessionService{

        private RalsavoDictionary<string, object> _content;
        private static ISessionService _instance;
        public RalsavoDictionary<string, object> Content { get{ return this._content; } private set{ this._content = value; } }

        /// <summary>
        /// Created on first access; because the constructor is protected, other classes reach the
        /// session through this property.
        /// </summary>
        public static ISessionService Instance { get { return _instance == null ? _instance = new SessionService () : _instance; } }

        public bool ImBeautiful { get; set; }

        protected SessionService () {
            this._content = new RalsavoDictionary<string, object> ();
        }

        /// <summary>
        /// Returns true when loading succeeds and false when no token is given. A failed request or
        /// an unaccepted status surfaces as an exception from the awaited task.
        /// </summary>
        public async Task<bool> LoadSession (string jwt) {
            return await Task.Run (async () => {
                if (!string.IsNullOrEmpty (jwt)) {
                    ILanguageService languageService = LanguageService.Instance;
                    IWebService webService = WebService.instance;
                    try {
                        // Each request starts only after the previous one finishes. An exception
                        // in any of them stops the load before Content is written, so values from
                        // an earlier load stay in place.
                        Policy policy = await webService.Information (jwt);
                        // Documents and plan documents are requested in the current UI language,
                        // so calling Change before loading affects what is stored here.
                        Documents documents = await webService.Documents (jwt, languageService.Current);
                        Response agent = await webService.Agent (jwt);
                        Country[] countries = await webService.Countries (jwt);
                        Country[] countries_travel = await webService.CountriesTravel (jwt);
                        Document[] planDocuments = await webService.PlanDocuments (jwt, languageService.Current);
                        Parametros[] parametros = await webService.Parametros();
                        Paises[] pais = await webService.Paises();
                        Planes[] planes = await webService.Planes();
                        PlanesTarifas[] planTarifas = await webService.PlanesTarifas();
                        PlanesOpciones[] planOpciones = await webService.PlanesOpciones();
                        Regiones[] regiones = await webService.Regiones();
                        Plus[] plus = await webService.Plus();
                        VidasTermino[] vidaTerminos = await webService.Vida_Termino();
                        TravelLight[] travelLights = await webService.Travel_Light();
                        PaisesPlanes[] paisesPlanes = await webService.PaisesPlanes();
                        ImagenPlan[] imagenPlan = await webService.ImagenPlan();
                        PlanesEstilo[] planEstilo = await webService.PlanesEstilo();
                        webService.ExtraerInformacionAPI();
                        // Keys written here are the names other code must use to read from
                        // Content. Writing the same key again on a later load replaces the earlier
                        // value.
                        this.Content ["jwt"] = jwt;
                        this.Content ["policy"] = policy;
                        this.Content ["documents"] = documents;
                        // Only the Data of the agent response is kept, not the whole response.
                        this.Content ["agent"] = agent.Data;
                        this.Content ["countries"] = countries;
                        this.Content ["countries_travel"] = countries_travel;
                        this.Content ["plan_documents"] = planDocuments;
                        this.Content ["parametros"]  = parametros;
                        this.Content ["pais"]  = pais;
                        this.Content ["planes"]  = planes;
                        this.Content ["planesOpciones"]  = planOpciones;
                        this.Content ["planesTarifas"]  = planTarifas;
                        this.Content ["plus"]  = plus;
                        this.Content ["regiones"]  = regiones;
                        this.Content ["termLife"]  = vidaTerminos;
                        this.Content ["travelLight"]  = travelLights;
                        this.Content ["paisesPlanes"]  = paisesPlanes;
                        this.Content ["imagenPlan"]  = imagenPlan;
                        this.Content ["planesEstilo"]  =  planEstilo;
                        // The check runs after all values are stored. Clear therefore removes the
                        // values just written, as well as any keys left by earlier loads, before
                        // the exception is thrown.
                        if (policy.BillStatus != 1 && policy.BillStatus != 2 && policy.BillStatus != 3) {
                            this.Content.Clear ();
                            throw new WebserviceException (123, languageService.Translate ("invalid_status"));
                        }
                        return true;
                    } catch (Exception e) {
                        throw e;
                    }
                }else{
                    return false;
                }
            });
        }
    }
}
