/*
 * Reports on trips in the SEFERLER table. The date pickers give the range, the
 * Tümü/Yurtiçi/Yurtdışı radio buttons give an optional Yurtici filter, and the group-box radio
 * buttons choose a count, a profit sum or a freight sum per person, customer, tractor, trailer or
 * driver. Each button handler builds SQL through FieldReport or FieldReportGroupByPB and passes it
 * to RunSQL. RunSQL fills in the dates, binds the result to the grid and appends an HTML table to
 * the shared htmlReport buffer. Saving merges that buffer into a template file, and the clipboard
 * button copies the grid as tab-separated text.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace Sefer_Pro
{
    public partial class frmReport : Form
    {
        public frmReport()
        {
            InitializeComponent();
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            dgReport.DataSource = DBHelper.GetTable(@"SELECT owner AS HAZIRLAYAN, COUNT(owner) AS ADET FROM SEFERLER GROUP BY owner");
        }

        private void btnOwnerKar_Click(object sender, EventArgs e)
        {
            // The dates are left as the placeholders @startDate and @endDate inside quotes. RunSQL
            // replaces them, so this string must only go through RunSQL.
            string sql = "SELECT owner AS KİŞİ, printf(\" %, d\",sum (kar)) as KAR_TL FROM SEFERLER WHERE SeferTarihi >= '@startDate' AND SeferTarihi<= '@endDate' " 
                + GetYurticiFilter() + " GROUP By Owner";

            RunSQL(sql, "KİŞİ KAR");
        }

        private void btnOwnerNavlun_Click(object sender, EventArgs e)
        {
            string sql = "SELECT Owner AS KİŞİ, printf(\"%, d\", sum(navlun)) NAVLUN, NavlunPB AS PB FROM SEFERLER WHERE SeferTarihi >= '@startDate' AND SeferTarihi<= '@endDate' " 
                + GetYurticiFilter() + " GROUP BY NavlunPB,Owner ORDER BY Owner";

            RunSQL(sql, "KİŞİ NAVLUN");
        }

        /// <summary>
        /// Counts trips per value of fieldName. With AYLIK BAZDA checked it also groups by a
        /// year-month AY column, giving one row per value and month. Both forms sort by SEFER_ADET,
        /// largest first.
        /// </summary>
        private void FieldCount(string reportTitle,string fieldName, string fieldTitle,string sumField, string sumFieldTitle)
        {
            string sql = "SELECT " + fieldName + " AS " + fieldTitle + ", Count(ID) AS SEFER_ADET  FROM SEFERLER WHERE SeferTarihi >= '@startDate' AND SeferTarihi<= '@endDate' " 
                + GetYurticiFilter() + " GROUP BY " + fieldName + " ORDER BY SEFER_ADET DESC";

            if (chkMonthlyBased.Checked) sql = "SELECT " + fieldName + " AS " + fieldTitle + ", Count(ID) AS SEFER_ADET, strftime('%Y-%m',SeferTarihi) AS AY " +
                    " FROM SEFERLER WHERE SeferTarihi >= '@startDate' AND SeferTarihi<='@endDate' " + GetYurticiFilter() + 
                    " GROUP BY " + fieldName + ",AY ORDER BY SEFER_ADET DESC";

            RunSQL(sql, fieldTitle+ " SEFER ADET");

        }

        /// <summary>
        /// Turns the dates into text such as 2022-01-01 and puts them in place of the placeholders,
        /// giving SeferTarihi &gt;= '2022-01-01'. The query is shown in txtConsole before it runs.
        /// </summary>
        private void RunSQL(string sql, string title)
        {
            string start = dtStart.Value.ToString("yyyy-MM-dd");
            string end = dtEnd.Value.ToString("yyyy-MM-dd");

            string sql2 = sql.Replace("@startDate", start).Replace("@endDate", end);

            txtConsole.Text = sql2;

            dgReport.DataSource = DBHelper.GetTable(sql2);

            // Runs only when the query returned columns. Every query built in this form has at
            // least two, so Columns[1] exists.
            if (dgReport.Columns.Count > 0)
            {
                dgReport.Columns[0].Width = 200;
                // printf returns the totals as text, so right-aligning them keeps them readable as
                // numbers.
                dgReport.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; ;

                StringBuilder htmlReportSection = new StringBuilder();
                htmlReportSection.Append("<div class=\"col\">");
                // The section heading shows the report title with the start and end dates one
                // under the other.
                htmlReportSection.Append("<h4>" + title + "</h4><h5>" + start+"<br/>" + end +  "</h5>");
                htmlReportSection.Append("<table class=\"table table-dark\">");

              
                // Stops one short of Rows.Count. With the default AllowUserToAddRows setting, the
                // grid's last row is the empty new-row line, not data.
                for (int i = 0; i < dgReport.Rows.Count-1; i++)
                {
                    htmlReportSection.Append("<tr>");
                    for (int j = 0; j < dgReport.Columns.Count; j++)
                    {
                        string cell = string.Empty;

                        // A null cell is written as its row and column plus "null", for example
                        // "2,1 null", instead of an empty cell.
                        if (dgReport.Rows[i].Cells[j].Value == null)
                            cell = i.ToString() + "," + j.ToString() + " null";
                        else
                            cell = dgReport.Rows[i].Cells[j].Value.ToString();

                        htmlReportSection.Append("<td>" + cell + "</td>");
                    }
                    htmlReportSection.Append("</tr>");
                }

                

                htmlReportSection.Append("</table></div>");

                // Sections build up across reports, so the browser pane shows every report run
                // since the last clear, with the newest at the end.
                htmlReport.Append(htmlReportSection.ToString());

                webBrowser1.DocumentText = htmlReport.ToString();
            }
        }

        /// <summary>
        /// sqlFunctionType is put into the SQL as written, either COUNT or SUM, and wraps sumField.
        /// printf with the ',' flag adds thousands separators, so 1234567 shows as 1,234,567. For
        /// example, ("KİŞİ ADET", "Owner", "KİŞİ", "ID", "ADET", "COUNT") gives SELECT Owner AS
        /// KİŞİ, printf("%,d", COUNT(ID)) AS ADET ... GROUP BY Owner.
        /// </summary>
        private void FieldReport(string reportTitle, string fieldName, string fieldTitle, string sumField, string sumFieldTitle,string sqlFunctionType)
        {
            string sql = $"SELECT {fieldName} AS {fieldTitle}, printf(\"%,d\", {sqlFunctionType}({sumField})) AS {sumFieldTitle} " +
                $"FROM SEFERLER WHERE SeferTarihi >= '@startDate' AND SeferTarihi<= '@endDate' " + GetYurticiFilter() + $" GROUP BY {fieldName}";

            // The monthly form selects fieldName without the AS alias, so its first column header
            // is the raw column name, and it adds the year-month AY grouping.
            if (chkMonthlyBased.Checked) sql = $"SELECT {fieldName}, printf(\"%,d\", {sqlFunctionType}({sumField})) AS {sumFieldTitle}" +
            $", strftime('%Y-%m',SeferTarihi) AS AY " +
            $"FROM SEFERLER WHERE SeferTarihi >= '@startDate' AND SeferTarihi<= '@endDate' " + GetYurticiFilter() + $" GROUP BY {fieldName},AY";

            RunSQL(sql, reportTitle);
        }

        /// <summary>
        /// Sums sumField per value and per currency column, whose name is sumField plus "PB".
        /// Navlun groups on NavlunPB, so amounts in different currencies land in separate rows and
        /// are never added together.
        /// </summary>
        private void FieldReportGroupByPB(string reportTitle, string fieldName, string fieldTitle, string sumField, string sumFieldTitle)
        {
            string sql = $"SELECT {fieldName} AS {fieldTitle}, printf(\"%,d\", SUM({sumField})) AS {sumFieldTitle},{sumField}PB " +
                $"FROM SEFERLER WHERE SeferTarihi >= '@startDate' AND SeferTarihi<= '@endDate' "+ GetYurticiFilter() + $" GROUP BY {fieldName},{sumField}PB";


            if (chkMonthlyBased.Checked) sql = $"SELECT {fieldName}, printf(\"%,d\", SUM({sumField})) AS {sumFieldTitle},{sumField}PB, strftime('%Y-%m',SeferTarihi) AS AY " +
                            $"FROM SEFERLER WHERE SeferTarihi >= '@startDate' AND SeferTarihi<= '@endDate' " + GetYurticiFilter() + $" GROUP BY {fieldName},{sumField}PB,AY";

            RunSQL(sql, reportTitle);
        }

        /// <summary>
        /// Returns a clause that starts with AND, so it can only follow an existing WHERE
        /// condition. When Tümü is checked, neither test matches and the result is empty, so no
        /// filter is added.
        /// </summary>
        private string GetYurticiFilter()
        {
            string yurticiFilter = string.Empty;
            if (rbYurtici.Checked) yurticiFilter = "AND Yurtici=1";
            if (rbYurtdisi.Checked) yurticiFilter = "AND Yurtici=0";

            return yurticiFilter;
        }

        /// <summary>
        /// The four measure radio buttons share groupBox1, so at most one is checked and a click
        /// runs one report. Adet is checked by default.
        /// </summary>
        private void btnOwnerReport_Click(object sender, EventArgs e)
        {
            if (rbFieldCount.Checked) FieldReport("KİŞİ ADET", "Owner", "KİŞİ", "ID", "ADET","COUNT");
            if (rbFieldRevenue.Checked) FieldReport("KİŞİ KAR", "Owner", "KİŞİ", "Kar", "KAR_TL","SUM");
            if(rbNavlun.Checked) FieldReportGroupByPB("KİŞİ NAVLUN", "Owner", "KİŞİ", "Navlun", "NAVLUN");
            if(rbTedarikciNavlun.Checked) FieldReportGroupByPB("KİŞİ T_NAVLUN", "Owner", "KİŞİ", "TedarikciNavlun", "T_NAVLUN");
        }

        /// <summary>
        /// Same dispatch as the person report, grouped on Musteri.
        /// </summary>
        private void btnMusteriReport_Click(object sender, EventArgs e)
        {
            if (rbFieldCount.Checked) FieldReport("MÜŞTERİ ADET", "Musteri", "MÜŞTERİ", "ID", "ADET", "COUNT");
            if (rbFieldRevenue.Checked) FieldReport("MÜŞTERİ KAR", "Musteri", "MÜŞTERİ", "Kar", "KAR_TL", "SUM");
            if(rbNavlun.Checked) FieldReportGroupByPB("MÜŞTERİ NAVLUN", "Musteri", "MÜŞTERİ", "Navlun", "NAVLUN");
            if(rbTedarikciNavlun.Checked) FieldReportGroupByPB("MÜŞTERİ T_NAVLUN", "Musteri", "MÜŞTERİ", "TedarikciNavlun", "T_NAVLUN");
        }

        /// <summary>
        /// Same dispatch, grouped on Cekici.
        /// </summary>
        private void btnCekiciSeferCount_Click(object sender, EventArgs e)
        {
            if (rbFieldCount.Checked) FieldReport("ÇEKİCİ ADET", "Cekici", "ÇEKİCİ", "ID", "ADET", "COUNT");
            if (rbFieldRevenue.Checked) FieldReport("ÇEKİCİ KAR", "Cekici", "ÇEKİCİ", "Kar", "KAR_TL", "SUM");
            if (rbNavlun.Checked) FieldReportGroupByPB("ÇEKİCİ NAVLUN", "Cekici", "ÇEKİCİ", "Navlun", "NAVLUN");
            if(rbTedarikciNavlun.Checked) FieldReportGroupByPB("ÇEKİCİ T_NAVLUN", "Cekici", "ÇEKİCİ", "TedarikciNavlun", "T_NAVLUN");
        }

        /// <summary>
        /// Same dispatch, grouped on Dorse.
        /// </summary>
        private void btnDorseSeferCount_Click(object sender, EventArgs e)
        {
            if (rbFieldCount.Checked) FieldReport("DORSE ADET", "Dorse", "DORSE", "ID", "ADET", "COUNT");
            if (rbFieldRevenue.Checked) FieldReport("DORSE KAR", "Dorse", "DORSE", "Kar", "KAR_TL", "SUM");
            if (rbNavlun.Checked) FieldReportGroupByPB("DORSE NAVLUN", "Dorse", "DORSE", "Navlun", "NAVLUN");
            if (rbTedarikciNavlun.Checked) FieldReportGroupByPB("DORSE T_NAVLUN", "Dorse", "DORSE", "TedarikciNavlun", "T_NAVLUN");
        }

        /// <summary>
        /// Same dispatch, grouped on Surucu.
        /// </summary>
        private void btnSurucuSeferCount_Click(object sender, EventArgs e)
        {
            if (rbFieldCount.Checked) FieldReport("SÜRÜCÜ ADET", "Surucu", "SURUCU", "ID", "ADET", "COUNT");
            if (rbFieldRevenue.Checked) FieldReport("SÜRÜCÜ KAR", "Surucu", "SURUCU", "Kar", "KAR_TL", "SUM");
            if (rbNavlun.Checked) FieldReportGroupByPB("SURUCU NAVLUN", "Surucu", "SÜRÜCÜ", "Navlun", "NAVLUN");
            if (rbTedarikciNavlun.Checked) FieldReportGroupByPB("SÜRÜCÜ T_NAVLUN", "Surucu", "SÜRÜCÜ", "TedarikciNavlun", "T_NAVLUN");
        }

        /// <summary>
        /// Counts every trip per year-month and ignores the date pickers. The filter therefore has
        /// to start with WHERE, since no other condition comes before it. The result is not passed
        /// through RunSQL, so it is not added to the HTML report.
        /// </summary>
        private void btnMonthlyBasedSeferCount_Click(object sender, EventArgs e)
        {
            string yurticiFilter = string.Empty;
            if (rbYurtici.Checked) yurticiFilter += "WHERE Yurtici=1";
            if (rbYurtdisi.Checked) yurticiFilter += "WHERE Yurtici=0";

            string sql = "SELECT Count(ID) AS SEFER_ADET, strftime('%Y-%m',SeferTarihi) AS AY FROM SEFERLER " + yurticiFilter + " GROUP BY AY";

            txtConsole.Text = sql;

            dgReport.DataSource = DBHelper.GetTable(sql);

            if (dgReport.Columns.Count > 0)
            {
                dgReport.Columns[0].Width = 200;
                dgReport.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; ;
            }
        }
    


    private void btnExportTable_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Holds the HTML sections that RunSQL adds. tsbClearHTML empties it and the save button
        /// reads it.
        /// </summary>
        StringBuilder htmlReport = new StringBuilder();
        private void tsbSaveReportToHTML_Click(object sender, EventArgs e)
        {
            // The template must exist in the program folder. Its @sefer_rapor_body placeholder is
            // replaced by all sections added since the last clear.
            string html_template = File.ReadAllText(Application.StartupPath + @"\rapor_sablon.txt");

            // "HH" is the 24-hour clock, so morning and afternoon saves get their own names. A second
            // save in the same minute replaces the earlier file.
            string htmlPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + 
                @"\SeferRapor" + DateTime.Now.ToString("dd_MM_yyyy-HHmm") + ".html";

            using (StreamWriter outputFile = new StreamWriter(htmlPath))
            {
              
                outputFile.WriteLine(html_template.Replace("@sefer_rapor_body", htmlReport.ToString()));

            }

            // The saved file is opened with the program associated with .html.
            // Under Mono on Unix that is xdg-open, which takes the path with forward slashes.
            if (File.Exists(htmlPath))
            {
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    System.Diagnostics.Process.Start("xdg-open", "\"" + htmlPath.Replace('\\', '/') + "\"");
                else
                    System.Diagnostics.Process.Start(htmlPath);
            }
        }

        private void tsbClearHTML_Click(object sender, EventArgs e)
        {
            // Emptying the buffer as well as the browser pane means the next save contains only
            // reports run after this point.
            htmlReport.Clear();
            webBrowser1.DocumentText = "";
        }

        /// <summary>
        /// Copies the grid as lines of tab-separated cells, which Excel splits into columns when
        /// pasted. Null cells become empty strings, and each line ends with a trailing tab.
        /// </summary>
        private void btnSaveToClipboardForExcel_Click(object sender, EventArgs e)
        {
            StringBuilder clipboardText = new StringBuilder();

            for (int i = 0; i < dgReport.Rows.Count - 1; i++)
            {
                string line = string.Empty;
                for (int j = 0; j < dgReport.Columns.Count; j++)
                {
                    string cell = string.Empty;

                    if (dgReport.Rows[i].Cells[j].Value != null)
                        cell = dgReport.Rows[i].Cells[j].Value.ToString();

                    line = line + cell + "\t";
                }
                clipboardText.Append(line + Environment.NewLine);
            }

            // Clipboard.SetText rejects an empty string, so nothing is copied when the grid has no
            // data rows.
            if (clipboardText.Length > 0)
                Clipboard.SetText(clipboardText.ToString());
        }
    }

}
