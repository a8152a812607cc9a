using System;
using System.IO;
using SQLite;
using GarneLia.Persistence;

[assembly: Xamarin.Forms.Dependency(typeof(GarneLia.Droid.DatabaseConnection))]
namespace GarneLia.Droid
{
    /// <summary>
    /// The catalog's SQLite file, in the app's Personal folder.
    /// </summary>
    public class DatabaseConnection : IDatabaseConnection
    {
        public SQLiteConnection DbConnection()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "GarneLia.db3");
            return new SQLiteConnection(path);
        }
    }
}
