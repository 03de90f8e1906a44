/*
 * Builds a SpreadsheetML workbook as one string from a DataTable of trip rows, then writes it to
 * disk. GenerateWorkSheetWith drives the whole path. It appends the workbook header, the style
 * block read from styles.config, the worksheet options, the column widths, a header row and one
 * row per DataRow, and closes the workbook element last. Rows are written as <tr> tags and only
 * become Row elements in ConvertHTMLToExcelXML, just before the write, so that conversion must run
 * after every row is appended. Every style ID that the cell helpers use has to be defined in the
 * loaded style block.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Sefer_Pro
{
  class ToExcelXLS
  {
    /// <summary>
    /// The table must have every column read below (ID, Owner, SeferTarihi and the rest). A missing
    /// name makes the DataRow indexer throw outside the try, so the caller gets the exception
    /// instead of the message box. A DBNull value becomes an empty cell because its ToString is
    /// empty.
    /// </summary>
    public void GenerateWorkSheetWith(DataTable table, string fileName)
    {
      StringBuilder sBuilder = new StringBuilder();
      sBuilder.Append(ExcelHeader());
      // Reads styles.config relative to the process's current directory. A missing file throws
      // from here, also outside the try below.
      sBuilder.Append(ExcelStyles("styles.config"));
      sBuilder.Append(ExcelWorkSheetOptions());
      sBuilder.Append("<Worksheet ss:Name=\"SEFERLER\">");
      sBuilder.Append("<Table>");

      //COLUMN WIDTH
      sBuilder.Append("<Column ss:Width=\"55\"/>");    //Sefer NO
      // Column elements size columns left to right in the order they are appended, so reordering
      // these lines, the header cells or the row cells shifts widths onto other fields.
      sBuilder.Append("<Column ss:Width=\"65\"/>");    //Hazırlayan
      sBuilder.Append("<Column ss:Width=\"60\"/>");    //Sefer tarih
      sBuilder.Append("<Column ss:Width=\"65\"/>");    //Yukleme tarih
      sBuilder.Append("<Column ss:Width=\"60\"/>");    //Rejım
      sBuilder.Append("<Column ss:Width=\"60\"/>");    //Bolge
      sBuilder.Append("<Column ss:Width=\"65\"/>");    //Araç Türü
      sBuilder.Append("<Column ss:Width=\"60\"/>");    //Cekıcı plakası
      sBuilder.Append("<Column ss:Width=\"60\"/>");    //dorse plakası
      sBuilder.Append("<Column ss:Width=\"110\"/>");   //surucu ad soyad
      sBuilder.Append("<Column ss:Width=\"350\"/>");   //gonderen ünvan
      sBuilder.Append("<Column ss:Width=\"350\"/>");   //alıcı ünvan
      sBuilder.Append("<Column ss:Width=\"100\"/>");   //yukleme yerı
      sBuilder.Append("<Column ss:Width=\"100\"/>");   //teslim yerı
      sBuilder.Append("<Column ss:Width=\"100\"/>");   //mal cinsi
      sBuilder.Append("<Column ss:Width=\"60\"/>");    //tonaj
      sBuilder.Append("<Column ss:Width=\"60\"/>");    //ücret
      sBuilder.Append("<Column ss:Width=\"17\"/>");    //ücret pb
      sBuilder.Append("<Column ss:Width=\"65\"/>");    //Bolşaltma tarıh
      sBuilder.Append("<Column ss:Width=\"100\"/>");   //ülke
      sBuilder.Append("<Column ss:Width=\"100\"/>");   //sehır
      sBuilder.Append("<Column ss:Width=\"110\"/>");   //fatura 1
      sBuilder.Append("<Column ss:Width=\"110\"/>");   //fatura 2
      sBuilder.Append("<Column ss:Width=\"15\"/>");   //yurtici
      sBuilder.Append("<Column ss:Width=\"60\"/>");    //tedarik navlun
      sBuilder.Append("<Column ss:Width=\"17\"/>");   //tedarik navlun pb
      sBuilder.Append("<Column ss:Width=\"60\"/>");    //bekleme navlun
      sBuilder.Append("<Column ss:Width=\"17\"/>");   //bekleme navlun pb

      // The header row uses <tr>, which ConvertHTMLToExcelXML later rewrites to a Row element. The
      // header text is fixed, goes in unescaped through CreateHeaderCell, and every header cell
      // gets style s24.
      sBuilder.Append("<tr>");
      sBuilder.Append(CreateHeaderCell("SEFER NO"));
      sBuilder.Append(CreateHeaderCell("HAZIRLAYAN"));
      sBuilder.Append(CreateHeaderCell("SEFER TAR"));
      sBuilder.Append(CreateHeaderCell("YÜKLEME TAR"));
      sBuilder.Append(CreateHeaderCell("REJİM"));
      sBuilder.Append(CreateHeaderCell("BÖLGE"));
      sBuilder.Append(CreateHeaderCell("ARAÇ TÜRÜ"));
      sBuilder.Append(CreateHeaderCell("ÇEKİCİ"));
      sBuilder.Append(CreateHeaderCell("DORSE"));
      sBuilder.Append(CreateHeaderCell("SÜRÜCÜ"));
      sBuilder.Append(CreateHeaderCell("TEDARİKÇİ"));
      sBuilder.Append(CreateHeaderCell("MÜŞTERİ"));
      sBuilder.Append(CreateHeaderCell("YÜKLEME YERİ"));
      sBuilder.Append(CreateHeaderCell("TESLİM YERİ"));
      sBuilder.Append(CreateHeaderCell("MAL CİNSİ"));
      sBuilder.Append(CreateHeaderCell("TONAJ"));
      sBuilder.Append(CreateHeaderCell("NAVLUN"));
      sBuilder.Append(CreateHeaderCell("PB"));
      sBuilder.Append(CreateHeaderCell("BŞLTMA TAR"));
      sBuilder.Append(CreateHeaderCell("ÜLKE"));
      sBuilder.Append(CreateHeaderCell("ŞEHİR"));
      sBuilder.Append(CreateHeaderCell("LANRAREL FTR"));
      sBuilder.Append(CreateHeaderCell("TEDARİKÇİ FTR"));
      sBuilder.Append(CreateHeaderCell("Yİ"));
      sBuilder.Append(CreateHeaderCell("TDRKÇİ NAVLUN"));
      sBuilder.Append(CreateHeaderCell("PB"));
      sBuilder.Append(CreateHeaderCell("BKLME NAVLUNU"));
      sBuilder.Append(CreateHeaderCell("PB"));
      sBuilder.Append(CreateHeaderCell("KAR"));
      
      sBuilder.Append("</tr>");

      // Each DataRow becomes one row. Every value is turned into text with ToString and escaped in
      // CreateCell, and the Number or DateTime type tells Excel how to read that text. The style
      // IDs 1, ortada, ortada2 and date must exist in styles.config.
      foreach (DataRow row in table.Rows)
      {
        sBuilder.Append("<tr>");

        sBuilder.Append(CreateCell(row["ID"].ToString(), "Number", "1"));
        sBuilder.Append(CreateCell(row["Owner"].ToString(), "String", "ortada2"));
        sBuilder.Append(CreateCell(row["SeferTarihi"].ToString(), "DateTime", "date"));
        sBuilder.Append(CreateCell(row["YuklemeTarihi"].ToString(), "DateTime", "date"));
        sBuilder.Append(CreateCell(row["Rejim"].ToString(), "String", "ortada"));
        sBuilder.Append(CreateCell(row["Bolge"].ToString(), "String", "ortada"));
        sBuilder.Append(CreateCell(row["AracTuru"].ToString(), "String", "ortada"));
        sBuilder.Append(CreateCell(row["Cekici"].ToString(), "String", null));
        sBuilder.Append(CreateCell(row["Dorse"].ToString(), "String", null));
        sBuilder.Append(CreateCell(row["Surucu"].ToString(), "String", null));
        sBuilder.Append(CreateCell(row["Tedarikci"].ToString(), "String", null));
        sBuilder.Append(CreateCell(row["Musteri"].ToString(), "String", null));
        sBuilder.Append(CreateCell(row["YuklemeYeri"].ToString(), "String", null));
        sBuilder.Append(CreateCell(row["TeslimYeri"].ToString(), "String", null));
        sBuilder.Append(CreateCell(row["MalCinsi"].ToString(), "String", "ortada"));
        sBuilder.Append(CreateCell(row["Tonaj"].ToString(), "Number", null));
        sBuilder.Append(CreateCell(row["Navlun"].ToString(), "Number", null));
        sBuilder.Append(CreateCell(row["NavlunPB"].ToString(), "String", null));
        sBuilder.Append(CreateCell(row["BosaltmaTarihi"].ToString(), "DateTime", "date"));
        sBuilder.Append(CreateCell(row["Ulke"].ToString(), "String", "ortada"));
        sBuilder.Append(CreateCell(row["Sehir"].ToString(), "String", "ortada"));
        sBuilder.Append(CreateCell(row["Fatura1"].ToString(), "String", null));
        sBuilder.Append(CreateCell(row["Fatura2"].ToString(), "String", null));
        sBuilder.Append(CreateCell(row["Yurtici"].ToString(), "String", null));
        sBuilder.Append(CreateCell(row["TedarikciNavlun"].ToString(), "Number", null));
        sBuilder.Append(CreateCell(row["TedarikciNavlunPB"].ToString(), "String", null));
        sBuilder.Append(CreateCell(row["BeklemeNavlun"].ToString(), "Number", null));
        sBuilder.Append(CreateCell(row["BeklemeNavlunPB"].ToString(), "String", null));
        sBuilder.Append(CreateCell(row["Kar"].ToString(), "Number", null));
        sBuilder.Append(CreateCell(row["Notlar"].ToString(), "String", null));
        sBuilder.Append("</tr>");
      }

      sBuilder.Append("</Table>");
      sBuilder.Append("</Worksheet>");

      // The Workbook element opened in ExcelHeader is closed only here, so the header, styles and
      // options must all be appended before this point.
      sBuilder.Append("</Workbook>\n");
      try
      {

        // Passing false overwrites any existing file, and Encoding.Unicode writes UTF-16 with a
        // byte order mark.
        StreamWriter sw = new StreamWriter(fileName, false, Encoding.Unicode);
        // The conversion runs on the finished string and turns every <tr> and </tr> into Row tags.
        // Cell text cannot be caught by it, because CreateCell has already escaped < and > to
        // entities.
        sw.Write(ConvertHTMLToExcelXML(sBuilder.ToString()));
        sw.Close();
      }
      catch (Exception ex)
      {

        // Any write failure, such as a locked or invalid path, is shown to the user with its full
        // stack trace and not rethrown, so callers cannot tell that the export failed.
        MessageBox.Show(ex.ToString());
      }
    }

    /// <summary>
    /// Returns the XML declaration, the processing instruction that opens the file in Excel, and
    /// the opening Workbook tag with the SpreadsheetML namespaces, document properties and
    /// unprotected workbook settings. The Workbook tag stays open for the rest of the document.
    /// </summary>
    private string ExcelHeader()
    {
      StringBuilder sBuilder = new StringBuilder();
      sBuilder.Append("<?xml version=\"1.0\"?>\n");
      sBuilder.Append("<?mso-application progid=\"Excel.Sheet\"?>\n");
      sBuilder.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" ");
      sBuilder.Append("xmlns:o=\"urn:schemas-microsoft-com:office:office\" ");
      sBuilder.Append("xmlns:x=\"urn:schemas-microsoft-com:office:excel\" ");
      sBuilder.Append("xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\" ");
      sBuilder.Append("xmlns:html=\"http://www.w3.org/TR/REC-html40\">\n");
      sBuilder.Append("<DocumentProperties xmlns=\"urn:schemas-microsoft-com:office:office\">");
      sBuilder.Append("<Author>NORVONIA</Author>");
      sBuilder.Append("</DocumentProperties>");
      sBuilder.Append("<ExcelWorkbook xmlns=\"urn:schemas-microsoft-com:office:excel\">\n");
      sBuilder.Append("<ProtectStructure>False</ProtectStructure>\n");
      sBuilder.Append("<ProtectWindows>False</ProtectWindows>\n");
      sBuilder.Append("</ExcelWorkbook>\n");

      return sBuilder.ToString();
    }

    /// <summary>
    /// Uses plain string replacement, not XML parsing, so only exact &lt;tr&gt;, &lt;/tr&gt;,
    /// &lt;td&gt; and &lt;/td&gt; are rewritten and tags with attributes or other casing are left
    /// alone. Rows get AutoFitHeight so Excel sizes them to their content, and &lt;td&gt; cells
    /// become String data with style s24.
    /// </summary>
    public static string ConvertHTMLToExcelXML(string strHtml)
    {

      strHtml = strHtml.Replace("<tr>", "<Row ss:AutoFitHeight=\"1\" >\n");
      strHtml = strHtml.Replace("</tr>", "</Row>\n");
      strHtml = strHtml.Replace("<td>", "<Cell><Data ss:StyleID=\"s24\" ss:Type=\"String\">");
      strHtml = strHtml.Replace("</td>", "</Data></Cell>\n");
      return strHtml;
    }
    /// <summary>
    /// Returns a fixed sample sheet in which ss:Index places rows 2, 4, 6, 8 and 10 and leaves the
    /// rows between them empty. ExpandedRowCount 10 matches the last index, and ExpandedColumnCount
    /// 2 covers the merged cell, whose MergeAcross 1 spans columns A and B. Styles s24 to s27 must
    /// come from the style block, and the last row turns auto-fit off to keep its 30-point height.
    /// </summary>
    private string WriteFirstWorkSheet()
    {
      string strXml = string.Empty;


      string lineFeed = "\n";


      strXml += "<Worksheet ss:Name=\"Sheet1\">" + lineFeed;
      strXml += "<Table ss:ExpandedColumnCount=\"2\" ss:ExpandedRowCount=\"10\" x:FullColumns=\"1\"   x:FullRows=\"1\">" + lineFeed;
      strXml += "<Column ss:AutoFitWidth=\"0\" ss:Width=\"79.5\"/>" + lineFeed;
      strXml += "<Row ss:Index=\"2\">" + lineFeed;
      strXml += "<Cell ss:MergeAcross=\"1\" ss:StyleID=\"s26\"><Data ss:Type=\"String\">Column Merged</Data></Cell>" + lineFeed;
      strXml += "</Row>" + lineFeed;
      strXml += "<Row ss:Index=\"4\">" + lineFeed;
      strXml += "<Cell ss:StyleID=\"s24\"><Data ss:Type=\"String\">Bold</Data></Cell>" + lineFeed;
      strXml += "</Row>" + lineFeed;
      strXml += "<Row ss:Index=\"6\">" + lineFeed;
      strXml += "<Cell ss:StyleID=\"s25\"><Data ss:Type=\"String\">Italics</Data></Cell>" + lineFeed;
      strXml += "</Row>" + lineFeed;
      strXml += "<Row ss:Index=\"8\">" + lineFeed;
      strXml += "<Cell ss:StyleID=\"s27\" ss:HRef=\"#Worksheet1!A1\" ><Data ss:Type=\"String\">Hyperlink</Data></Cell>" + lineFeed;
      strXml += "</Row>" + lineFeed;
      strXml += "<Row ss:Index=\"10\" ss:AutoFitHeight=\"0\" ss:Height=\"30\">" + lineFeed;
      strXml += "<Cell><Data ss:Type=\"String\">Row Height</Data></Cell>" + lineFeed;
      strXml += "</Row>" + lineFeed;

      strXml += "</Table>" + lineFeed;
      strXml += "</Worksheet>" + lineFeed;


      return strXml;
    }

    /// <summary>
    /// Reads the whole style file line by line and returns it as one string, which is placed
    /// unchanged inside the Workbook element. Its content must therefore be valid markup at that
    /// position and must define the IDs the cells use.
    /// </summary>
    private string ExcelStyles(string filename)
    {
      // styles.config
      StreamReader sr;
      string aLine;
      string strxml = string.Empty;
      sr = File.OpenText(filename);
      aLine = sr.ReadLine();
      strxml = aLine;
      // ReadLine returns null at the end of the file, which ends the loop.
      while (aLine != null)
      {
        aLine = sr.ReadLine();
        strxml = strxml + aLine + "\n";
      }
      sr.Close();
      return strxml;
    }


    /// <summary>
    /// Adds a WorksheetOptions element with Selected, which marks the sheet as selected when the
    /// file opens.
    /// </summary>
    private string ExcelWorkSheetOptions()
    {
      StringBuilder sBuilder = new StringBuilder();
      sBuilder.Append("\n<WorksheetOptions xmlns=\"urn:schemas-microsoft-com:office:excel\">\n<Selected/>\n </WorksheetOptions>\n");

      return sBuilder.ToString();
    }
    /// <summary>
    /// Builds a header cell with the fixed style s24 and type String. The data is not escaped, so
    /// only literal header text without &amp;, &lt; or &gt; belongs here.
    /// </summary>
    private string CreateHeaderCell(string data)
    {
      string strxml = string.Empty;

      strxml += "<Cell ss:StyleID=\"s24\"><Data ss:Type=\"String\">" + data + "</Data></Cell>";

      return strxml;
    }
    /// <summary>
    /// Escapes &amp;, &lt;, &gt;, quotes and apostrophes with SecurityElement.Escape before
    /// inserting the data. A null styleID leaves out the StyleID attribute, so the cell takes the
    /// default style. For example, ("12.5", "Number", null) yields &lt;Cell&gt;&lt;Data
    /// ss:Type="Number"&gt;12.5&lt;/Data&gt;&lt;/Cell&gt;.
    /// </summary>
    private string CreateCell(string data, string cellType, string styleID)
    {
      string strxml = string.Empty;
      data = System.Security.SecurityElement.Escape(data);
      if (styleID == null)
        strxml += "<Cell><Data ss:Type=\"" + cellType + "\">" + data + "</Data></Cell>";
      else
        strxml += "<Cell ss:StyleID=\"" + styleID + "\"><Data ss:Type=\"" + cellType + "\">" + data + "</Data></Cell>";

      return strxml;
    }

  }
}
