using Dapper;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Sefer_Pro
{
    static class DBHelper
    {
        /// <summary>
        /// Returns the rows of the query as a table.
        /// </summary>
        public static DataTable GetTable(string sql)
        {
            using (SQLiteConnection cnn = new SQLiteConnection(Helper.GetConnectionString()))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(sql, cnn))
            {
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// Saves the edited cell: the grid's Tag names the table, the column names the field, and
        /// the row's ID cell finds the row.
        /// </summary>
        public static void UpdateDataGridCell(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            DataGridViewRow row = grid.Rows[e.RowIndex];
            string sql = "UPDATE " + grid.Tag + " SET " + grid.Columns[e.ColumnIndex].Name + "=@Value WHERE ID=@ID";
            using (SQLiteConnection cnn = new SQLiteConnection(Helper.GetConnectionString()))
            {
                cnn.Execute(sql, new { Value = row.Cells[e.ColumnIndex].Value, ID = row.Cells["ID"].Value });
            }
        }
    }
}
