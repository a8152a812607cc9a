namespace GarneLia.Models.Web
{
    /// <summary>
    /// The signed-in user's documents. The session keeps it as the API sends it.
    /// </summary>
    public class Documents
    {
    }
}
