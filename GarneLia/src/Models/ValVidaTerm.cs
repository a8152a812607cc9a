/*
 * Same four-period string shape as ValTravelL, kept as a separate type.
 */
namespace GarneLia.Models
{
    public class ValVidaTerm
    {
        public string anual { get; set; }
        public string semestral { get; set; }
        public string trimestral { get; set; }
        public string mensual { get; set; }
        public ValVidaTerm()
        {

        }
    }
}
