/*
 * Sets up the trip list grid and colours its rows. FormatGrid runs after the grid is bound. It
 * gives each data column a header, a width and, for amounts, right alignment. Then it sets column
 * visibility, either from the user's saved column list, fetched as JSON through an RV result, or
 * from a fixed list of columns to hide. The two static methods paint one row at a time. One
 * colours rows by their Gelir flag; the other colours trip rows by the scheme picked with three
 * radio buttons and marks an unbilled old trip red.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Sefer_Pro
{
    class GridHelper
    {
        System.Windows.Forms.DataGridView _grid;

        public GridHelper(System.Windows.Forms.DataGridView grid)
        {
            this._grid = grid;
        }

        /// <summary>
        /// Looks the column up by its data name, so the name must match a column in the bound
        /// source.
        /// </summary>
        void SetWidthAndTitle(string columnName, string header, int width)
        {
            _grid.Columns[columnName].HeaderText = header;
            _grid.Columns[columnName].Width = width;
        }

        /// <summary>
        /// Same as the three-argument form, plus right alignment of every cell in the column when
        /// isNumber is true; false leaves the existing alignment.
        /// </summary>
        void SetWidthAndTitle(string columnName, string header, int width, bool isNumber)
        {
            _grid.Columns[columnName].HeaderText = header;
            _grid.Columns[columnName].Width = width;
            if (isNumber)
            {
                _grid.Columns[columnName].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            }
        }

        public void FormatGrid()
        {
            // With no columns yet, for example before a data source is bound, nothing happens,
            // since every step below indexes columns by name.
            if (_grid.Columns.Count > 0)
            {
                SetWidthAndTitle("ID", "SEFER NO", 50);
                SetWidthAndTitle("SeferTarihi", "SEFER TARİHİ", 80);
                SetWidthAndTitle("Owner","HZRLYAN" , 70);
                SetWidthAndTitle("Musteri", "MÜŞTERİ", 140);
                SetWidthAndTitle("Cekici", "ÇEKİCİ", 70);
                SetWidthAndTitle("Dorse", "DORSE", 70);
                SetWidthAndTitle("Surucu", "SÜRÜCÜ", 140);
                SetWidthAndTitle("Tedarikci", "TEDARİKÇİ", 140);
                SetWidthAndTitle("Rejim", "REJİM", 70);
                SetWidthAndTitle("Bolge", "BÖLGE", 70);
                SetWidthAndTitle("AracTuru", "ARAÇ TÜRÜ", 70);
                SetWidthAndTitle("YuklemeYeri", "YÜKLEME YERİ", 80);
                SetWidthAndTitle("YuklemeTarihi", "YÜKLEME TARİHİ", 80);
                SetWidthAndTitle("BosaltmaTarihi", "BOŞALTMA TARİHİ", 80);
                SetWidthAndTitle("TeslimYeri", "TESLİM YERİ", 80);
                SetWidthAndTitle("MalCinsi", "MAL CİNSİ", 120);
                SetWidthAndTitle("Tonaj", "TONAJ", 50, true);
                SetWidthAndTitle("Navlun", "NAVLUN", 60, true);
                // The three columns ending in PB get an empty header and a width of 30, beside the
                // amount column set just before each.
                SetWidthAndTitle("NavlunPB", "", 30);
                SetWidthAndTitle("Fatura1", "CALNETIA FATURA", 80);
                SetWidthAndTitle("TedarikciNavlun", "TEDARİKÇİ NAVLUN", 80, true);
                SetWidthAndTitle("TedarikciNavlunPB", "", 30);                
                SetWidthAndTitle("BeklemeNavlun", "BEKLEME NAVLUNU", 80, true);
                SetWidthAndTitle("BeklemeNavlunPB", "", 30);                
                SetWidthAndTitle("Fatura1", "CALNETIA FATURA", 80);
                SetWidthAndTitle("Fatura2", "TEDARİKÇİ FATURA", 80);
                SetWidthAndTitle("Ulke", "ÜLKE", 80);
                SetWidthAndTitle("Sehir", "ŞEHİR", 80);
                SetWidthAndTitle("Yurtici", "Yİ", 30);
                SetWidthAndTitle("Aktif", "AKT", 30);
                SetWidthAndTitle("Gider", "GİDER-TL", 60, true);
                SetWidthAndTitle("Kar", "KAR-TL", 60, true);
                GridColumnControl gc = new GridColumnControl();
                if (gc.UserHasColumnData()) { 
                    var result = gc.GetJSONByUserID();
                    // Handle runs the lambda only when the RV has no error; with an error it opens
                    // the error window and visibility is left alone. An empty JSON string also
                    // changes nothing. Columns missing from the saved list keep their current
                    // visibility, so the ID columns hidden in the other branch are hidden here
                    // only if the list says so.
                    result.Handle(() =>
                    {
                        if (!string.IsNullOrEmpty(result.Value))
                        {
                            List<GridColumn> columns = Newtonsoft.Json.JsonConvert.DeserializeObject<List<GridColumn>>(result.Value);
                            foreach (var column in columns)
                            {
                                _grid.Columns[column.ColumnName].Visible = column.Visible;
                            }
                        }
                        
                    });
                }
                else
                {
                    // Without saved data, the columns ending in ID and the Notlar column are
                    // hidden; they stay in the bound data, and only the display changes.
                    _grid.Columns["SurucuID"].Visible = false;
                    _grid.Columns["CekiciID"].Visible = false;
                    _grid.Columns["RejimID"].Visible = false;
                    _grid.Columns["AracTuruID"].Visible = false;
                    _grid.Columns["BolgeID"].Visible = false;
                    _grid.Columns["DorseID"].Visible = false;
                    _grid.Columns["TedarikciID"].Visible = false;
                    _grid.Columns["MusteriID"].Visible = false;
                    _grid.Columns["YuklemeYeriID"].Visible = false;
                    _grid.Columns["TeslimYeriID"].Visible = false;
                    _grid.Columns["MalCinsiID"].Visible = false;
                    _grid.Columns["Notlar"].Visible = false;
                }

                
            }
        }


        /// <summary>
        /// Paints a whole row by its Gelir cell: text "1" gives GreenYellow and "0" gives
        /// WhiteSmoke. Anything else, including a database null (Convert.ToString turns it into an
        /// empty string), leaves the colour alone. Errors such as a missing Gelir column are shown
        /// in a message box.
        /// </summary>
        public static void FormatGelirGiderRow(System.Windows.Forms.DataGridViewRow myrow)
        {
            try
            {
                if (Convert.ToString(myrow.Cells["Gelir"].Value) == "1")
                {
                    myrow.DefaultCellStyle.BackColor = Color.GreenYellow;
                }
                else if (Convert.ToString(myrow.Cells["Gelir"].Value) == "0")
                {
                    myrow.DefaultCellStyle.BackColor = Color.WhiteSmoke;
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Colours a trip row by whichever radio buttons are checked: rb1 by Rejim, rb2 by Bolge,
        /// rb3 by AracTuru. The checks are independent, so if more than one is checked the later
        /// scheme overwrites the earlier colour. Values that match none of the exact strings, case
        /// and dotted İ included, leave the row colour unchanged.
        /// </summary>
        public static void FormatSeferRow(System.Windows.Forms.DataGridViewRow myrow, System.Windows.Forms.RadioButton rb1, System.Windows.Forms.RadioButton rb2, System.Windows.Forms.RadioButton rb3)
        {
            try
            {
                if (rb1.Checked)
                {
                    if (Convert.ToString(myrow.Cells["Rejim"].Value) == "İTHALAT")
                    {
                        myrow.DefaultCellStyle.BackColor = Color.LightSalmon;
                    }
                    else if (Convert.ToString(myrow.Cells["Rejim"].Value) == "İHRACAT")
                    {
                        myrow.DefaultCellStyle.BackColor = Color.Azure;
                    }
                }
                if (rb2.Checked)
                {
                    if (Convert.ToString(myrow.Cells["Bolge"].Value) == "ASYA")
                        myrow.DefaultCellStyle.BackColor = Color.LightSeaGreen;
                    if (Convert.ToString(myrow.Cells["Bolge"].Value) == "AVRUPA")
                        myrow.DefaultCellStyle.BackColor = Color.Fuchsia;
                }
                if (rb3.Checked)
                {
                    if (Convert.ToString(myrow.Cells["AracTuru"].Value) == "KİRALIK")
                        myrow.DefaultCellStyle.BackColor = Color.LightSeaGreen;
                    if (Convert.ToString(myrow.Cells["AracTuru"].Value) == "ÖZMAL")
                        myrow.DefaultCellStyle.BackColor = Color.Fuchsia;
                }
                // A null, DBNull or empty Fatura1 counts as not billed; the as-cast also turns any
                // non-string value into null.
                if (string.IsNullOrEmpty(myrow.Cells["Fatura1"].Value as string))
                {
                    try
                    {
                        // A trip date that cannot be converted, such as a database null, throws
                        // here, and the inner catch skips the red mark without a message.
                        DateTime dt = Convert.ToDateTime(myrow.Cells["SeferTarihi"].Value);
                        // Days counts whole days from the trip date to today at midnight. Example:
                        // a trip dated the 1st at 00:00, seen on the 17th, gives 16 and turns the
                        // Fatura1 cell red; seen on the 16th it gives 15 and stays as is. A time
                        // of day shortens the span: the 1st at 10:00, seen on the 17th, gives 15.
                        TimeSpan ts = DateTime.Today.Subtract(dt);
                        if (ts.Days > 15)
                            myrow.Cells["Fatura1"].Style.BackColor = Color.Red;
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }
    }
}
