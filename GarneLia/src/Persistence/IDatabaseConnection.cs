using SQLite;

namespace GarneLia.Persistence
{
    /// <summary>
    /// Each platform opens its own SQLite file and registers this with DependencyService.
    /// </summary>
    public interface IDatabaseConnection
    {
        SQLiteConnection DbConnection();
    }
}
