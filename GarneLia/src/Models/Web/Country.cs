namespace GarneLia.Models.Web
{
    /// <summary>
    /// A country the signed-in user may sell in. The session keeps it as the API sends it.
    /// </summary>
    public class Country
    {
    }
}
