using System.Data;
using System.Data.SQLite;

namespace Sefer_Pro
{
    /// <summary>
    /// Base of the data classes: Con is their SQLite connection, which each call closes when it
    /// is done. It is made on first use, so rows that Dapper reads into these classes make none.
    /// </summary>
    public class Connection
    {
        IDbConnection _con;

        protected IDbConnection Con => _con ?? (_con = new SQLiteConnection(Helper.GetConnectionString()));
    }
}
