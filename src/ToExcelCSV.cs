/*
 * Writes a DataTable to a comma-separated file: a header line built from the columns, then one
 * line per row. A field containing a comma, quote or line break is wrapped in quotes, with its
 * inner quotes doubled.
 */
using System;
using System.Data;
using System.Linq;

namespace Sefer_Pro
{
    public static class ToExcelCSV
    {
        /// <summary>
        /// Overwrites any existing file at strFilePath; header names are written without quotes.
        /// </summary>
        public static void ToCSV(this DataTable dtDataTable, string strFilePath)
        {
            System.IO.StreamWriter sw = new System.IO.StreamWriter(strFilePath, false);
            //headers    
            for (int i = 0; i < dtDataTable.Columns.Count; i++)
            {
                sw.Write(dtDataTable.Columns[i]);
                if (i < dtDataTable.Columns.Count - 1)
                {
                    sw.Write(",");
                }
            }
            sw.Write(sw.NewLine);
            foreach (DataRow dr in dtDataTable.Rows)
            {
                for (int i = 0; i < dtDataTable.Columns.Count; i++)
                {
                    // A DBNull field is left empty, but its separator is still written so the
                    // columns stay aligned.
                    if (!Convert.IsDBNull(dr[i]))
                    {
                        string value = dr[i].ToString();
                        if (value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0)
                        {
                            // Example: a"b,c is written as "a""b,c".
                            value = String.Format("\"{0}\"", value.Replace("\"", "\"\""));
                            sw.Write(value);
                        }
                        else
                        {
                            sw.Write(dr[i].ToString());
                        }
                    }
                    if (i < dtDataTable.Columns.Count - 1)
                    {
                        sw.Write(",");
                    }
                }
                sw.Write(sw.NewLine);
            }
            sw.Close();
        }
    }
}
