/*
 * Helpers shared by the tests: resetting the database and the current user, raw SQL reads and
 * writes on short-lived connections, reaching a form's private controls, and editing a grid cell
 * as a user would. Test parallelism is turned off for the assembly, as all tests share one
 * database and the static Program.User.
 */
using Dapper;
using System;
using System.Data.SQLite;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Sefer_Pro.Tests
{
    /// <summary>
    /// The program's own database, made from schema.sql, emptied but for the seeded admin.
    /// </summary>
    static class TestDb
    {
        public static void Reset(string username = "admin", string roles = "admin")
        {
            Program.CreateDatabase();
            using (SQLiteConnection cnn = new SQLiteConnection(Helper.GetConnectionString()))
            {
                cnn.Execute("DELETE FROM SEFERLER; DELETE FROM SEFER_NOTLARI; DELETE FROM GELIR_GIDER; DELETE FROM baseSURUCULER; " +
                    "DELETE FROM baseCEKICILER; DELETE FROM baseMUSTERILER; DELETE FROM GRID_COLUMNS; DELETE FROM Users WHERE Username<>'admin'");
            }
            // ID stays 1 whatever name is given, so layout rows stored under UserID 1 belong to
            // this user.
            Program.User = new User { ID = 1, Username = username, Roles = roles };
        }

        public static T Query<T>(string sql, object param = null)
        {
            using (SQLiteConnection cnn = new SQLiteConnection(Helper.GetConnectionString()))
            {
                return cnn.ExecuteScalar<T>(sql, param);
            }
        }

        public static void Exec(string sql, object param = null)
        {
            using (SQLiteConnection cnn = new SQLiteConnection(Helper.GetConnectionString()))
            {
                cnn.Execute(sql, param);
            }
        }

        public static T Field<T>(object form, string name)
        {
            // Designer controls are private instance fields; a wrong name makes GetField return
            // null and GetValue throw.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Types into the cell and leaves it, as a user edits it.
        /// </summary>
        public static void EditCell(DataGridView grid, int row, string column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            // Setting CurrentCell first makes BeginEdit open this cell, and the assert fails if it
            // cannot be edited; EndEdit commits the text and raises CellEndEdit, where the forms
            // save.
            Xunit.Assert.True(grid.BeginEdit(true));
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }
    }
}
