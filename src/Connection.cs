using System.Data;
using System.Data.SQLite;

namespace Sefer_Pro
{
    /// <summary>
    /// Base of the data classes: Con is their SQLite connection, which each call closes when it
    /// is done.
    /// </summary>
    public class Connection
    {
        protected IDbConnection Con = new SQLiteConnection(Helper.GetConnectionString());
    }
}
