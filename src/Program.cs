using Dapper;
using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace Sefer_Pro
{
    static class Program
    {
        /// <summary>
        /// The signed-in user; Sefer shows an admin every trip, anyone else only their own.
        /// </summary>
        public static User User;

        [STAThread]
        static void Main()
        {
            CreateDatabase();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (frmLogin f = new frmLogin())
            {
                if (f.ShowDialog() != DialogResult.OK)
                    return;
            }
            Application.Run(new frmMidiMain());
        }

        /// <summary>
        /// Creates SeferData.db from schema.sql when it is missing.
        /// </summary>
        public static void CreateDatabase()
        {
            if (File.Exists("SeferData.db"))
                return;
            using (SQLiteConnection cnn = new SQLiteConnection(Helper.GetConnectionString()))
            {
                cnn.Execute(File.ReadAllText("schema.sql"));
            }
        }
    }
}
