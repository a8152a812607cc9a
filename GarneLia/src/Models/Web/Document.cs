namespace GarneLia.Models.Web
{
    /// <summary>
    /// A document of a plan. The session keeps it as the API sends it.
    /// </summary>
    public class Document
    {
    }
}
