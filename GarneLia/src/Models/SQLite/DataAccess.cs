/*
 * Keeps a local SQLite store of plan, country, rate and related reference tables and exposes each
 * table as an ObservableCollection. The constructor opens the platform connection through the
 * Xamarin DependencyService, makes sure every table exists and loads each one into its collection.
 * insertaRegistros takes an Informacion bundle and goes through it table by table. For each table
 * it drops and recreates the table to wipe the old rows, then bulk inserts the new ones.
 * Single-row getters look up by key, and methods with customer names edit the Planes table and its
 * collection. A static lock serialises the table drops, lookups and Planes edits.
 */
using SQLite;
using System.Collections.ObjectModel;
using System.Linq;
using System.Collections.Generic;
using GarneLia.Persistence;
using Xamarin.Forms;

namespace GarneLia.Models.SQLite
{
    public class DataAccess
    {
        /// <summary>
        /// Static, so one lock is shared by every DataAccess instance in the process.
        /// </summary>
        static object collisionLock = new object();

        /// <summary>
        /// Obtained once in the constructor and used by every method for the lifetime of the
        /// object.
        /// </summary>
        SQLiteConnection database;

        /// <summary>
        /// Each collection is a snapshot of its table, rebuilt only by the constructor or its
        /// Eliminar method, so rows inserted later are in the table but not in the collection until
        /// it is rebuilt.
        /// </summary>
        public ObservableCollection<Paises> Paises
        {
            get;
            set;
        }
        public ObservableCollection<Planes> Planes
        {
            get;
            set;
        }
        public ObservableCollection<PlanesOpciones> PlanesOpciones
        {
            get;
            set;
        }
        public ObservableCollection<PlanesTarifas> PlanesTarifas
        {
            get;
            set;
        }
        public ObservableCollection<Regiones> Regiones
        {
            get;
            set;
        }
        public ObservableCollection<VidasTermino> VidasTermino
        {
            get;
            set;
        }
        public ObservableCollection<TravelLight> TravelLight
        {
            get;
            set;
        }
        public ObservableCollection<Plus> Plus
        {
            get;
            set;
        }
        public ObservableCollection<Parametros> Parametros
        {
            get;
            set;
        }
        public ObservableCollection<PaisesPlanes> PaisesPlanes
        {
            get;
            set;
        }
        public ObservableCollection<ImagenPlan> ImagenPlan
        {
            get;
            set;
        }
        public ObservableCollection<PlanesEstilo> PlanesEstilo
        {
            get;
            set;
        }
        public DataAccess()
        {
            database = DependencyService.Get<IDatabaseConnection>().DbConnection();

            // In sqlite-net, CreateTable creates a missing table and otherwise adds any mapped
            // columns the table lacks, so it runs on every start without losing stored rows. It
            // must come before the Table<T>() reads below.
            database.CreateTable<Planes>();
            database.CreateTable<Paises>();
            database.CreateTable<PlanesOpciones>();
            database.CreateTable<PlanesTarifas>();
            database.CreateTable<Regiones>();
            database.CreateTable<VidasTermino>();
            database.CreateTable<TravelLight>();
            database.CreateTable<Plus>();
            database.CreateTable<Parametros>();
            database.CreateTable<PaisesPlanes>();
            database.CreateTable<ImagenPlan>();
            database.CreateTable<PlanesEstilo>();
            // The ObservableCollection constructor enumerates each Table<T>() query at once,
            // copying the current rows into memory.
            Paises = new ObservableCollection<Paises>(database.Table<Paises>());
            Planes = new ObservableCollection<Planes>(database.Table<Planes>());
            PlanesOpciones = new ObservableCollection<PlanesOpciones>(database.Table<PlanesOpciones>());
            PlanesTarifas = new ObservableCollection<PlanesTarifas>(database.Table<PlanesTarifas>());
            Regiones = new ObservableCollection<Regiones>(database.Table<Regiones>());
            VidasTermino = new ObservableCollection<VidasTermino>(database.Table<VidasTermino>());
            TravelLight = new ObservableCollection<TravelLight>(database.Table<TravelLight>());
            Plus = new ObservableCollection<Plus>(database.Table<Plus>());
            Parametros = new ObservableCollection<Parametros>(database.Table<Parametros>());
            PaisesPlanes = new ObservableCollection<PaisesPlanes>(database.Table<PaisesPlanes>());
            ImagenPlan = new ObservableCollection<ImagenPlan>(database.Table<ImagenPlan>());
            PlanesEstilo = new ObservableCollection<PlanesEstilo>(database.Table<PlanesEstilo>());
        }

        /// <summary>
        /// Replaces eleven tables in a fixed order, parameters first, each from the matching array
        /// in the bundle. Each call commits on its own, so if one fails partway, the tables before
        /// it are already replaced and the ones after it are left as they were.
        /// </summary>
        public void insertaRegistros(Informacion inf)
        {
            InsertaParametros(inf.Parametros_);
            InsertaPlanesTarifas(inf.PlanesTarifas_);
            InsertaPlan(inf.Planes_);
            InsertaPaises(inf.Paises_);
            InsertaPlanesOpciones(inf.PlanesOpciones_);
            InsertaRegiones(inf.Regiones_);
            InsertaVidasTermino(inf.VidasTermino_);
            InsertaTravelLight(inf.TravelLight_);
            InsertaPlus(inf.Plus_);
            InsertaPaisesPlanes(inf.PaisesPlanes_);
            InsertaPlanEstilo(inf.PlanesEstilo_);
        }

        /// <summary>
        /// Replaces the whole table: if it holds rows, it is dropped and recreated, then the array
        /// is inserted. For example, 5 stored rows and an array of 3 leave exactly 3 rows, and an
        /// empty array leaves the table empty. Passing true to InsertAll runs every insert in one
        /// transaction, so one failing row rolls back the whole batch.
        /// </summary>
        public void InsertaParametros(Parametros[] parametros)
        {
            // Checked first so that an already empty table is not dropped and recreated for
            // nothing.
            if (database.Table<Parametros>().Any())
            {
                EliminarParametros();
            }
            database.InsertAll(parametros, true);
        }

        /// <summary>
        /// Dropping and recreating empties the table and rebuilds it from the current Parametros
        /// mapping. Both steps sit inside the lock, so no locked lookup sees the table missing
        /// between them. The property then gets a new collection read from the now empty table, and
        /// code holding the old collection instance keeps its old items.
        /// </summary>
        public void EliminarParametros()
        {
            lock (collisionLock)
            {
                database.DropTable<Parametros>();

                database.CreateTable<Parametros>();
            }
            Parametros = null;
            Parametros = new ObservableCollection<Parametros>(database.Table<Parametros>());
        }

        /// <summary>
        /// Returns the first row whose Id equals id, or null when no row matches.
        /// </summary>
        public Parametros getParametros(int id)
        {
            lock (collisionLock)
            {
                return database.Table<Parametros>().FirstOrDefault(parametro => parametro.Id == id);
            }
        }

        /// <summary>
        /// Same replace-then-insert pattern as InsertaParametros, applied to Paises.
        /// </summary>
        public void InsertaPaises(Paises[] Paises)
        {
            if (database.Table<Paises>().Any())
            {
                EliminarPaises();
            }
            database.InsertAll(Paises, true);
        }

        public void EliminarPaises()
        {
            lock (collisionLock)
            {
                database.DropTable<Paises>();

                database.CreateTable<Paises>();
            }
            Paises = null;
            Paises = new ObservableCollection<Paises>(database.Table<Paises>());
        }

        /// <summary>
        /// Keyed on the numeric Iso_Num field instead of Id; returns null when no country matches.
        /// </summary>
        public Paises getPaises(int iso_num)
        {
            lock (collisionLock)
            {
                return database.Table<Paises>().FirstOrDefault(pais => pais.Iso_Num == iso_num);
            }
        }

        public void InsertaPlan(Planes[] Planes)
        {
            if (database.Table<Planes>().Any())
            {
                EliminarPlanes();
            }
            database.InsertAll(Planes, true);
        }

        public void EliminarPlanes()
        {
            lock (collisionLock)
            {
                database.DropTable<Planes>();

                database.CreateTable<Planes>();
            }
            Planes = null;
            Planes = new ObservableCollection<Planes>(database.Table<Planes>());
        }

        public Planes getPlanes(int id)
        {
            lock (collisionLock)
            {
                return database.Table<Planes>().FirstOrDefault(planes => planes.Id == id);
            }
        }

        public void InsertaPlanEstilo(PlanesEstilo[] PlanesEstilo)
        {
            if (database.Table<PlanesEstilo>().Any())
            {
                EliminarPlanesEstilo();
            }
            database.InsertAll(PlanesEstilo, true);
        }

        public void EliminarPlanesEstilo()
        {
            lock (collisionLock)
            {
                database.DropTable<PlanesEstilo>();

                database.CreateTable<PlanesEstilo>();
            }
            PlanesEstilo = null;
            PlanesEstilo = new ObservableCollection<PlanesEstilo>(database.Table<PlanesEstilo>());
        }

        /// <summary>
        /// Keyed on the string Codigo, compared by SQL equality, since sqlite-net turns the
        /// predicate into a WHERE clause; returns null when no style has that code.
        /// </summary>
        public PlanesEstilo getPlanesEstilo(string codigo)
        {
            lock (collisionLock)
            {
                return database.Table<PlanesEstilo>().FirstOrDefault(planesestilo => planesestilo.Codigo == codigo);
            }
        }

        public void InsertaPlanesOpciones(PlanesOpciones[] PlanesOpciones)
        {
            if (database.Table<PlanesOpciones>().Any())
            {
                EliminarPlanesOpciones();
            }
            database.InsertAll(PlanesOpciones, true);
        }

        public void EliminarPlanesOpciones()
        {
            lock (collisionLock)
            {
                database.DropTable<PlanesOpciones>();

                database.CreateTable<PlanesOpciones>();
            }
            PlanesOpciones = null;
            PlanesOpciones = new ObservableCollection<PlanesOpciones>(database.Table<PlanesOpciones>());
        }

        public PlanesOpciones getPlanesOpciones(int id)
        {
            lock (collisionLock)
            {
                return database.Table<PlanesOpciones>().FirstOrDefault(planesOpciones => planesOpciones.Id == id);
            }
        }

        public void InsertaPlanesTarifas(PlanesTarifas[] PlanesTarifas)
        {
            if (database.Table<PlanesTarifas>().Any())
            {
                EliminarPlanesTarifas();
            }
            database.InsertAll(PlanesTarifas, true);
        }

        public void EliminarPlanesTarifas()
        {
            lock (collisionLock)
            {
                database.DropTable<PlanesTarifas>();

                database.CreateTable<PlanesTarifas>();
            }
            PlanesTarifas = null;
            PlanesTarifas = new ObservableCollection<PlanesTarifas>(database.Table<PlanesTarifas>());
        }

        public PlanesTarifas getPlanesTarifas(int id)
        {
            lock (collisionLock)
            {
                return database.Table<PlanesTarifas>().FirstOrDefault(planesTarifas => planesTarifas.Id == id);
            }
        }

        public void InsertaRegiones(Regiones[] Regiones)
        {
            if (database.Table<Regiones>().Any())
            {
                EliminarRegiones();
            }
            database.InsertAll(Regiones, true);
        }

        public void EliminarRegiones()
        {
            lock (collisionLock)
            {
                database.DropTable<Regiones>();

                database.CreateTable<Regiones>();
            }
            Regiones = null;
            Regiones = new ObservableCollection<Regiones>(database.Table<Regiones>());
        }

        public Regiones getRegiones(int id)
        {
            lock (collisionLock)
            {
                return database.Table<Regiones>().FirstOrDefault(regiones => regiones.Id == id);
            }
        }

        public void InsertaVidasTermino(VidasTermino[] VidasTermino)
        {
            if (database.Table<VidasTermino>().Any())
            {
                EliminarVidasTermino();
            }
            database.InsertAll(VidasTermino, true);
        }

        public void EliminarVidasTermino()
        {
            lock (collisionLock)
            {
                database.DropTable<VidasTermino>();

                database.CreateTable<VidasTermino>();
            }
            VidasTermino = null;
            VidasTermino = new ObservableCollection<VidasTermino>(database.Table<VidasTermino>());
        }

        public VidasTermino getVidaTermino(int id)
        {
            lock (collisionLock)
            {
                return database.Table<VidasTermino>().FirstOrDefault(vidaTermino => vidaTermino.Id == id);
            }
        }

        public void InsertaPlus(Plus[] Plus)
        {
            if (database.Table<Plus>().Any())
            {
                EliminarPlus();
            }
            database.InsertAll(Plus, true);
        }

        public void EliminarPlus()
        {
            lock (collisionLock)
            {
                database.DropTable<Plus>();

                database.CreateTable<Plus>();
            }
            Plus = null;
            Plus = new ObservableCollection<Plus>(database.Table<Plus>());
        }

        public Plus getPlus(int id)
        {
            lock (collisionLock)
            {
                return database.Table<Plus>().FirstOrDefault(plus => plus.Id == id);
            }
        }

        public void InsertaTravelLight(TravelLight[] TravelLight)
        {
            if (database.Table<TravelLight>().Any())
            {
                EliminarTravelLight();
            }
            database.InsertAll(TravelLight, true);
        }

        public void EliminarTravelLight()
        {
            lock (collisionLock)
            {
                database.DropTable<TravelLight>();

                database.CreateTable<TravelLight>();
            }
            TravelLight = null;
            TravelLight = new ObservableCollection<TravelLight>(database.Table<TravelLight>());
        }

        public TravelLight getTravelLight(int id)
        {
            lock (collisionLock)
            {
                return database.Table<TravelLight>().FirstOrDefault(travelLight => travelLight.Id == id);
            }
        }

        public void InsertaPaisesPlanes(PaisesPlanes[] PaisesPlanes)
        {
            if (database.Table<PaisesPlanes>().Any())
            {
                EliminarPaisesPlanes();
            }
            database.InsertAll(PaisesPlanes, true);
        }

        public void EliminarPaisesPlanes()
        {
            lock (collisionLock)
            {
                database.DropTable<PaisesPlanes>();

                database.CreateTable<PaisesPlanes>();
            }
            PaisesPlanes = null;
            PaisesPlanes = new ObservableCollection<PaisesPlanes>(database.Table<PaisesPlanes>());
        }


        /// <summary>
        /// The key here is the string IsoNum, not the int Iso_Num used by getPaises, so callers
        /// must pass the number as text in the same format it was stored in.
        /// </summary>
        public PaisesPlanes getPaisesPlanes(string iso_num)
        {
            lock (collisionLock)
            {
                return database.Table<PaisesPlanes>().FirstOrDefault(paisesPlanes => paisesPlanes.IsoNum == iso_num);
            }
        }

        public void InsertaImagenPlan(ImagenPlan[] ImagenPlan)
        {
            if (database.Table<ImagenPlan>().Any())
            {
                EliminarImagenPlan();
            }
            database.InsertAll(ImagenPlan, true);
        }

        public void EliminarImagenPlan()
        {
            lock (collisionLock)
            {
                database.DropTable<ImagenPlan>();

                database.CreateTable<ImagenPlan>();
            }
            ImagenPlan = null;
            ImagenPlan = new ObservableCollection<ImagenPlan>(database.Table<ImagenPlan>());
        }

        public ImagenPlan getImagenPlan(int id)
        {
            lock (collisionLock)
            {
                return database.Table<ImagenPlan>().FirstOrDefault(imagen => imagen.Id == id);
            }
        }

        /// <summary>
        /// Adds a placeholder plan only to the in-memory Planes collection, without touching the
        /// database. No Id is set here, so with Id 0 SaveAllCustomers inserts it instead of
        /// updating it.
        /// </summary>
        public void AddNewCustomer()
        {
            this.Planes.Add(new Planes{
                Nombre = "Company name...",
                Inicio = "Address...",
                Fin = "Country..."
            });
        }

        /// <summary>
        /// Matches plans whose Nombre equals the given value exactly. The returned object is the
        /// query itself, so rows are read only when the caller enumerates it.
        /// </summary>
        public IEnumerable<Planes> GetFilteredCustomers(string countryName)
        {
            lock (collisionLock)
            {
                return database.Table<Planes>().Where(plan => plan.Nombre == countryName).AsEnumerable();
            }
        }

        /// <summary>
        /// Parameterised SQL with a fixed Nombre value. Query returns a filled List, so the rows
        /// are read here, while the lock is held.
        /// </summary>
        public IEnumerable<Planes> GetFilteredCustomers()
        {
            lock (collisionLock)
            {
                return database.Query<Planes>("SELECT * FROM Planes WHERE Nombre = ?", "Italy").AsEnumerable();
            }
        }

        /// <summary>
        /// Same lookup as getPlanes; null when no plan has that Id.
        /// </summary>
        public Planes GetCustomer(int id)
        {
            lock (collisionLock)
            {
                return database.Table<Planes>().FirstOrDefault(planes => planes.Id == id);
            }
        }

        /// <summary>
        /// Id 0 marks a plan that was never stored, so it is inserted; any other Id is treated as
        /// existing and updated. The returned Id is read after Insert, so it is whatever the object
        /// holds once Insert finishes.
        /// </summary>
        public int SaveCustomer(Planes plan)
        {
            lock (collisionLock)
            {
                if (plan.Id != 0)
                {
                    database.Update(plan);
                    return plan.Id;
                }
                else
                {
                    database.Insert(plan);
                    return plan.Id;
                }
            }
        }

        /// <summary>
        /// Writes each plan in the in-memory collection back with the same Id-based
        /// insert-or-update choice as SaveCustomer, one statement per plan, holding the lock for
        /// the whole loop.
        /// </summary>
        public void SaveAllCustomers()
        {
            lock (collisionLock)
            {
                foreach(var plan in this.Planes)
                {
                    if (plan.Id != 0)
                    {
                        database.Update(plan);
                    }else
                    {
                        database.Insert(plan);
                    }
                }
            }
        }

        /// <summary>
        /// A plan with Id 0 was never stored, so only its collection entry is removed and 0 is
        /// returned. Remove returns false, with no error, if the plan is not in the collection.
        /// </summary>
        public int DeleteCustomer(Planes plan)
        {
            var id = plan.Id;
            if (id != 0)
            {
                lock (collisionLock)
                {
                    database.Delete<Planes>(id);
                }
            }
            this.Planes.Remove(plan);
            return id;
        }

        /// <summary>
        /// Same drop-and-recreate as EliminarPlanes: empties the Planes table and replaces the
        /// collection with a new empty one.
        /// </summary>
        public void DeleteAllCustomers()
        {
            lock (collisionLock)
            {
                database.DropTable<Planes>();

                database.CreateTable<Planes>();
            }
            Planes = null;
            Planes = new ObservableCollection<Planes>(database.Table<Planes>());
        }
    }
}
