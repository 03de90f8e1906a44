/*
 * Loads the income and expense rows of one trip from GELIR_GIDER into a grid and keeps the trip's
 * totals in step. A load binds the rows and lays out the columns. It then recomputes the totals,
 * which updates the label, the two public properties and the trip's Kar and Gider in SEFERLER.
 * CalculateMiktarTL converts the selected row's amount to TL and saves it. Each database call
 * opens and disposes its own SQLite connection built from Helper's connection string.
 */
using Dapper;
using System;
using System.Data;

namespace Sefer_Pro
{
    class GridHelperMasraf
    {
        private System.Windows.Forms.DataGridView _dgMasraflar;
        /// <summary>
        /// The trip key for every query and update, bound as a parameter.
        /// </summary>
        private string _seferID = string.Empty;
        private System.Windows.Forms.ToolStripLabel _lblTotal;

        /// <summary>
        /// Set by CalculateGelirGiderTotal to the KAR value it shows; it stays 0 until a load finds
        /// at least one row.
        /// </summary>
        public double GelirGiderTotal { get; set; }
        public double Gider { get; set; }

        public GridHelperMasraf(System.Windows.Forms.DataGridView dgMasraflar, string seferID, System.Windows.Forms.ToolStripLabel lblTotal)
        {
            this._dgMasraflar = dgMasraflar;
            this._seferID = seferID;
            this._lblTotal = lblTotal;
        }

        /// <summary>
        /// Runs a parameterised query for the trip's rows, with DovizKuru rounded to two places in
        /// SQL. The adapter opens and closes the connection itself. A trip with no rows yields an
        /// empty table that still has the selected columns.
        /// </summary>
        private DataTable GetMasrafTable()
        {
            using (System.Data.SQLite.SQLiteConnection cnn = new System.Data.SQLite.SQLiteConnection(Helper.GetConnectionString()))
            using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand("Select ID, Miktar, PB,round(DovizKuru,2) AS DovizKuru, MiktarTL, Surucu, Cekici, KM, Yakit, MasrafTipi,  MasrafTarihi, Notlar,Gelir From GELIR_GIDER WHERE SeferID=@SeferID", cnn))
            {
                cmd.Parameters.AddWithValue("@SeferID", _seferID);
                DataTable dt = new DataTable();
                using (System.Data.SQLite.SQLiteDataAdapter adapter = new System.Data.SQLite.SQLiteDataAdapter(cmd))
                {
                    adapter.Fill(dt);
                }
                return dt;
            }
        }

        /// <summary>
        /// Order matters: FormatGrid needs the columns that binding creates, and the totals step
        /// counts the bound rows.
        /// </summary>
        public void LoadMasraflar()
        {
            _dgMasraflar.DataSource = GetMasrafTable();
            FormatGrid();
            CalculateGelirGiderTotal();
        }

        /// <summary>
        /// Same load, but the query runs on a thread pool thread and the binding runs back on the
        /// calling thread. That thread must have a synchronization context, such as the UI thread.
        /// This variant binds and recomputes totals without calling FormatGrid.
        /// </summary>
        public void LoadMasraflar2()
        {
            DataTable dt = null;
            System.Threading.Tasks.Task.Run(() =>
            {
                dt = GetMasrafTable();
            }).ContinueWith(t =>
            {
                // dt stays null when the query threw: a failed load leaves the grid unchanged and
                // shows the error.
                if(dt!=null)
                {
                    _dgMasraflar.DataSource = dt;
                    CalculateGelirGiderTotal();
                }
                else
                    System.Windows.Forms.MessageBox.Show(t.Exception.InnerException.ToString());
            }, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Recomputes MiktarTL for the selected row: a TL row keeps its Miktar, and any other
        /// currency is multiplied by DovizKuru. Example: Miktar 100 with PB EUR and DovizKuru 35.5
        /// gives 3550, shown as "3550.00" and saved under the row's ID. Errors, such as no selected
        /// row, are shown in a message box.
        /// </summary>
        public void CalculateMiktarTL()
        {
            try
            {
                double result = 0.0;
                var miktar = Convert.ToDouble(_dgMasraflar.CurrentRow.Cells["Miktar"].Value);
                var pb = _dgMasraflar.CurrentRow.Cells["PB"].Value.ToString();

                if (pb == "TL")
                {
                    result = miktar;
                }
                else
                {
                    // With a missing rate the result stays 0, and 0 is written back as the lira
                    // amount; a rate that is not a number (an empty cell holds DBNull) is reported
                    // and nothing is written.
                    if (_dgMasraflar.CurrentRow.Cells["DovizKuru"].Value != null)
                    {                        
                        double kur = Convert.ToDouble(_dgMasraflar.CurrentRow.Cells["DovizKuru"].Value);
                        result = miktar * kur;
                    }
                }

                _dgMasraflar.CurrentRow.Cells["MiktarTL"].Value = result.ToString("0.00");
                UpdateMasrafTL(_dgMasraflar.CurrentRow.Cells["ID"].Value.ToString(), result);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        public void CalculateGelirGiderTotal()
        {
            // With no rows in the grid nothing is recomputed, so the label, the properties and
            // SEFERLER keep their old values. Otherwise both sums come from GelirGider for this
            // trip, not from the grid cells.
            if (_dgMasraflar.Rows.Count > 0)
            {
                GelirGider gg = new GelirGider();
                var kar = gg.GetKarBySeferID(_seferID);
                var gider = gg.GetGiderBySeferID(_seferID);
                this.GelirGiderTotal = kar;
                this.Gider = gider;
                // Example: a kar of 1234.5 shows as "KAR: 1234.50".
                _lblTotal.Text = "KAR: " + kar.ToString("0.00");
                UpdateKarGider(kar, gider);
            }
        }

        /// <summary>
        /// Same colouring rule as GridHelper.FormatGelirGiderRow, but errors go to the console
        /// instead of a message box.
        /// </summary>
        public static void FormatGelirGiderRow(System.Windows.Forms.DataGridViewRow myrow)
        {
            try
            {
                if (Convert.ToString(myrow.Cells["Gelir"].Value) == "1")
                {
                    myrow.DefaultCellStyle.BackColor = System.Drawing.Color.GreenYellow;
                }
                else if (Convert.ToString(myrow.Cells["Gelir"].Value) == "0")
                {
                    myrow.DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.ToString());
            }
        }

        public void UpdateMasrafTL(string ID, double miktarTL)
        {
            using (System.Data.SQLite.SQLiteConnection cnn = new System.Data.SQLite.SQLiteConnection(Helper.GetConnectionString()))
            {
                string sql = "UPDATE GELIR_GIDER SET MiktarTL=@MiktarTL WHERE ID=@ID";
                Dapper.DynamicParameters p = new Dapper.DynamicParameters();
                p.Add("@ID", ID);
                // Math.Round uses banker's rounding by default, so 10.125 is stored as 10.12.
                p.Add("@MiktarTL", Math.Round(miktarTL, 2));
                cnn.Execute(sql, p);
            }
        }

        /// <summary>
        /// Stores Kar and Gider rounded to whole numbers with banker's rounding: 1234.5 becomes
        /// 1234 and 1235.5 becomes 1236.
        /// </summary>
        public void UpdateKarGider(double kar, double gider)
        {
            using (System.Data.SQLite.SQLiteConnection cnn = new System.Data.SQLite.SQLiteConnection(Helper.GetConnectionString()))
            {
                string sql = "UPDATE SEFERLER SET Kar=@Kar, Gider=@Gider WHERE ID=@ID";
                Dapper.DynamicParameters p = new Dapper.DynamicParameters();
                p.Add("@ID", this._seferID);
                p.Add("@Kar", Math.Round(kar));
                p.Add("@Gider", Math.Round(gider));
                cnn.Execute(sql, p);
            }
        }


        public void FormatGrid()
        {
            if (_dgMasraflar.Columns.Count > 0)
            {
                // ID and Gelir are hidden from view but stay in the bound data, where
                // CalculateMiktarTL and FormatGelirGiderRow read them.
                _dgMasraflar.Columns["ID"].Visible =_dgMasraflar.Columns["Gelir"].Visible =false;
                _dgMasraflar.Columns["DovizKuru"].Width = 50;
                _dgMasraflar.Columns["MasrafTipi"].Width = 250;
                _dgMasraflar.Columns["Surucu"].Width = 120;
                _dgMasraflar.Columns["Cekici"].Width = 80;
                _dgMasraflar.Columns["Miktar"].Width = 100;
                _dgMasraflar.Columns["KM"].Width = 50;
                _dgMasraflar.Columns["PB"].Width = 50;
                _dgMasraflar.Columns["Miktar"].DefaultCellStyle.Alignment = _dgMasraflar.Columns["DovizKuru"].DefaultCellStyle.Alignment = _dgMasraflar.Columns["MiktarTL"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            }
            
        }
    }
}
