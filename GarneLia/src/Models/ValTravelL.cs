/*
 * Holds four premium amounts, one per payment period, as strings; no logic.
 */
namespace GarneLia.Models
{
    public class ValTravelL
    {
        public string anual { get; set; }
        public string semestral { get; set; }
        public string trimestral { get; set; }
        public string mensual { get; set; }
        public ValTravelL()
        {

        }
    }
}
