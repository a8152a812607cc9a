/*
 * Holds one quote request's inputs: applicant and spouse details, dependent ages, option flags,
 * coverage, zone and display values. It has no logic or validation, and ages and the dependent
 * count are kept as strings.
 */
namespace GarneLia.Models
{
    public class CotizacionDatos
    {
        public string nombreSol { get; set; }
        public string edadSol { get; set; }
        public string generoSol { get; set; }
        public string edadCon { get; set; }
        public string generoCon { get; set; }
        /// <summary>
        /// The count is a string here, while numDepTL below is an int, and nothing in this class
        /// keeps the two in step.
        /// </summary>
        public string numDep { get; set; }
        public bool transpOrg { get; set; }
        /// <summary>
        /// Four options pair a value flag with an Enable flag, and both start false.
        /// </summary>
        public bool transOrgEnable { get; set; }
        public bool compMat { get; set; }

        public bool compMatEnable { get; set; }
        public bool extMat { get; set; }
        public bool extMatEnable { get; set; }
        public bool coberturaPlus { get; set; }
        public bool coberturaPlusEnable { get; set; }
        public bool vidaTermino { get; set; }
        public bool travelLightSol { get; set; }
        public bool travelLightCon { get; set; }
        public int numDepTL { get; set; }
        /// <summary>
        /// Ten fixed slots; any slot not assigned stays null, since the constructor sets nothing.
        /// </summary>
        public string edadDep1 { get; set; }
        public string edadDep2 { get; set; }
        public string edadDep3 { get; set; }
        public string edadDep4 { get; set; }
        public string edadDep5 { get; set; }
        public string edadDep6 { get; set; }
        public string edadDep7 { get; set; }
        public string edadDep8 { get; set; }
        public string edadDep9 { get; set; }
        public string edadDep10 { get; set; }
        public int cobertura { get; set; }
        public int solicitante { get; set; }
        public string color { get; set; }
        public string txtDescripcion { get; set; }
        public int zona { get; set; }
        public bool zonaVisible { get; set; }
        public CotizacionDatos()
        {

        }
    }
}
