/*
 * Returns a fixed SQLite connection string for the SeferData.db file.
 */
namespace Sefer_Pro
{
    static class Helper
    {
        public static string GetConnectionString()
        {
            return "Data Source=SeferData.db;Version=3;Legacy Format=True;";
        }
    }
}
