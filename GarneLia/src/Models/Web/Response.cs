namespace GarneLia.Models.Web
{
    /// <summary>
    /// An API answer whose payload comes under "data".
    /// </summary>
    public class Response
    {
        public object Data { get; set; }
    }
}
