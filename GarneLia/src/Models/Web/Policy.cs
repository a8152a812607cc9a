using Newtonsoft.Json;

namespace GarneLia.Models.Web
{
    /// <summary>
    /// The signed-in user's policy. Only BillStatus 1, 2 or 3 lets a session load.
    /// </summary>
    public class Policy
    {
        [JsonProperty(PropertyName = "bill_status")]
        public int BillStatus { get; set; }
    }
}
