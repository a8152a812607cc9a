/*
 * Carries one batch of reference data, one array per table, which DataAccess.insertaRegistros
 * writes out table by table, replacing each table's current rows.
 */
namespace GarneLia.Models.SQLite
{
    /// <summary>
    /// Each property name ends in an underscore and holds rows of the table type it is named after.
    /// </summary>
    public class Informacion
    {
        public Paises[] Paises_ { get; set; }
        public Planes[] Planes_ { get; set; }
        public PlanesOpciones[] PlanesOpciones_ { get; set; }
        public PlanesTarifas[] PlanesTarifas_ { get; set; }
        public Regiones[] Regiones_ { get; set; }
        public VidasTermino[] VidasTermino_ { get; set; }
        public TravelLight[] TravelLight_ { get; set; }
        public Plus[] Plus_ { get; set; }
        public Parametros[] Parametros_ { get; set; }
        public PaisesPlanes[] PaisesPlanes_ { get; set; }
        public ImagenPlan[] ImagenPlan_ { get; set; }
        public PlanesEstilo[] PlanesEstilo_ { get; set; }
    }
}
