/*
 * Drives the program's windows as a user would: shows each form, sets its private controls through
 * reflection, clicks buttons and edits grid cells, then checks what the form shows and what
 * reaches the database. Trips are written with raw SQL so each test sets owner, dates, active flag
 * and tractor. Covered are income and expense lines with the trip's profit and cost, the owner
 * report and its HTML export, the trip grid with its saved layout and Excel export, the simple
 * view's notes, and the driver and tractor windows.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Sefer_Pro.Tests
{
    public class WindowTests
    {
        public WindowTests()
        {
            TestDb.Reset();
        }

        static T Field<T>(object form, string name) => TestDb.Field<T>(form, name);

        /// <summary>
        /// Both SeferTarihi and YuklemeTarihi get the same date; MAX(ID) is the row just inserted,
        /// as nothing else writes in between.
        /// </summary>
        static int NewTrip(string owner, string tarih, bool aktif = true, string cekici = null)
        {
            TestDb.Exec("INSERT INTO SEFERLER (Owner, SeferTarihi, YuklemeTarihi, Aktif, Cekici, Yurtici) VALUES (@owner, @tarih, @tarih, @aktif, @cekici, 1)",
                new { owner, tarih = DateTime.Parse(tarih), aktif, cekici });
            return TestDb.Query<int>("SELECT MAX(ID) FROM SEFERLER");
        }

        /// <summary>
        /// gelir is 1 for an income line and 0 for an expense, as the Gelir=0 queries below show,
        /// and TL lines get an empty rate; the OK result shows the form accepted the line.
        /// </summary>
        static void AddLine(int seferID, int gelir, string miktar, string pb, string kur)
        {
            using (frmMasrafEkle f = new frmMasrafEkle(seferID, gelir, "Ali Veli", "34ABC01"))
            {
                f.Show();
                Field<TextBox>(f, "txtMiktar").Text = miktar;
                Field<ComboBox>(f, "cmbPB").SelectedItem = pb;
                Field<TextBox>(f, "txtDovizKuru").Text = kur;
                Field<Button>(f, "btnTamam").PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
        }

        [Fact]
        public void IncomeAndExpenseLinesMakeTheTripsProfitAndCost()
        {
            int id = NewTrip("admin", "2026-11-01");
            AddLine(id, 1, "1000", "TL", "");
            AddLine(id, 0, "100", "USD", "32.5");
            using (frmMasraflar f = new frmMasraflar(id.ToString()))
            {
                f.Show();
                DataGridView grid = Field<DataGridView>(f, "dgMasraflar");
                Assert.Equal(2, grid.Rows.Count);
                Assert.False(grid.Columns["ID"].Visible);
                Assert.Equal("Ali Veli", grid.Rows[1].Cells["Surucu"].Value);
                // Income 1000 TL, expense 100 USD at 32.5 is 3250 TL, so profit is 1000 − 3250 =
                // −2250, also stored as the trip's Kar, with 3250 as its Gider.
                Assert.Equal("KAR: -2250.00", Field<ToolStripStatusLabel>(f, "lblTotal").Text);
                Assert.Equal(-2250, TestDb.Query<double>("SELECT Kar FROM SEFERLER WHERE ID=@id", new { id }));
                Assert.Equal(3250, TestDb.Query<double>("SELECT Gider FROM SEFERLER WHERE ID=@id", new { id }));

                // Editing the amount to 200 recomputes MiktarTL as 200 × 32.5 = 6500 and saves it
                // at once, making profit 1000 − 6500 = −5500.
                TestDb.EditCell(grid, 1, "Miktar", "200");
                Assert.Equal(6500, TestDb.Query<double>("SELECT MiktarTL FROM GELIR_GIDER WHERE Gelir=0"));
                Assert.Equal(200, TestDb.Query<double>("SELECT Miktar FROM GELIR_GIDER WHERE Gelir=0"));
                Assert.Equal("KAR: -5500.00", Field<ToolStripStatusLabel>(f, "lblTotal").Text);
                Assert.Equal(6500, TestDb.Query<double>("SELECT Gider FROM SEFERLER WHERE ID=@id", new { id }));
            }

            // A trip cell still open when Masraflar is clicked is saved, and so is the profit Masraflar computes.
            AddLine(id, 0, "10", "TL", "");
            // Clicking Masraflar waits while the frmMasraflar window it opens is shown; the timer
            // closes that window 100 ms on so the click can return.
            using (frmMain m = new frmMain())
            using (Timer kapat = new Timer { Interval = 100 })
            {
                m.Show();
                DataGridView trips = Field<DataGridView>(m, "dgSeferler");
                // The Musteri edit is begun but not ended before the click.
                trips.CurrentCell = trips.Rows[0].Cells["Musteri"];
                Assert.True(trips.BeginEdit(true));
                trips.EditingControl.Text = "ACME";
                kapat.Tick += (s, e) => Application.OpenForms.OfType<frmMasraflar>().FirstOrDefault()?.Close();
                kapat.Start();
                Field<ToolStripButton>(m, "tsbMasraflar").PerformClick();
            }
            Assert.Equal("ACME", TestDb.Query<string>("SELECT Musteri FROM SEFERLER WHERE ID=@id", new { id }));
            // The extra 10 TL expense brings Gider to 6500 + 10 = 6510 and Kar to 1000 − 6510 =
            // −5510.
            Assert.Equal(6510, TestDb.Query<double>("SELECT Gider FROM SEFERLER WHERE ID=@id", new { id }));
            Assert.Equal(-5510, TestDb.Query<double>("SELECT Kar FROM SEFERLER WHERE ID=@id", new { id }));

            // A trip with no lines keeps the profit it has.
            int bos = NewTrip("admin", "2026-11-02");
            TestDb.Exec("UPDATE SEFERLER SET Kar=500 WHERE ID=@bos", new { bos });
            // With no lines the computed profit is 0, yet opening the window leaves the stored 500
            // untouched.
            Assert.Equal(0, new GelirGider().GetKarBySeferID(bos.ToString()));
            using (frmMasraflar f = new frmMasraflar(bos.ToString()))
                f.Show();
            Assert.Equal(500, TestDb.Query<double>("SELECT Kar FROM SEFERLER WHERE ID=@bos", new { bos }));
        }

        [Fact]
        public void ReportShowsTheRowsOfTheRangeAndSavesTheCollectedSections()
        {
            NewTrip("admin", "2026-10-05");
            NewTrip("admin", "2026-11-05");
            NewTrip("ayse", "2026-11-20");
            // The 2025 trip lies outside the chosen range and must not be counted.
            NewTrip("ayse", "2025-11-20");
            using (frmReport f = new frmReport())
            {
                f.Show();
                Field<DateTimePicker>(f, "dtStart").Value = new DateTime(2026, 1, 1);
                Field<DateTimePicker>(f, "dtEnd").Value = new DateTime(2026, 12, 31);
                // Monthly mode groups by owner and yyyy-MM month, each group here holding one
                // trip.
                Field<CheckBox>(f, "chkMonthlyBased").Checked = true;
                Field<Button>(f, "btnOwnerReport").PerformClick();
                DataGridView grid = Field<DataGridView>(f, "dgReport");
                // The placeholder new row is skipped and rows are sorted as strings, so the grid's
                // own order does not matter.
                var rows = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => r.Cells[0].Value + " " + r.Cells[1].Value + " " + r.Cells[2].Value).OrderBy(x => x);
                Assert.Equal(new[] { "admin 1 2026-10", "admin 1 2026-11", "ayse 1 2026-11" }, rows);
                // The console log is expected to mention the range's end date.
                Assert.Contains("2026-12-31", Field<TextBox>(f, "txtConsole").Text);

                // Under the test host the program's folder is the host's, so the shipped template goes there.
                File.Copy("rapor_sablon.txt", Path.Combine(Application.StartupPath, "rapor_sablon.txt"), true);
                string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                Directory.CreateDirectory(desktop);
                // The expected name uses the same minute-precision stamp as the saved report.
                string file = Path.Combine(desktop, "SeferRapor" + DateTime.Now.ToString("dd_MM_yyyy-HHmm") + ".html");
                // An xdg-open of the test's own notes which file it is handed to open.
                string bin = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "xdg_test")).FullName, path = Environment.GetEnvironmentVariable("PATH");
                string opened = Path.Combine(bin, "opened");
                // The script writes its first argument, the path it was asked to open, to the
                // marker file.
                File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + opened + "\n");
                System.Diagnostics.Process.Start("chmod", "+x " + bin + "/xdg-open").WaitForExit();
                // A marker left by an earlier run would end the wait below early.
                File.Delete(opened);
                // Putting the folder first on PATH makes this script the xdg-open that gets found.
                Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
                Field<ToolStripButton>(f, "tsbSaveReportToHTML").PerformClick();
                // Polls for up to 50 × 100 ms = 5 seconds, since the script runs as a separate
                // process.
                for (int i = 0; i < 50 && !File.Exists(opened); i++)
                    System.Threading.Thread.Sleep(100);
                // Trim drops the line break that echo adds.
                Assert.Equal(file, File.ReadAllText(opened).Trim());
                string html = File.ReadAllText(file);
                Assert.Contains("<h4>KİŞİ ADET</h4>", html);
                Assert.Contains("<td>ayse</td><td>1</td><td>2026-11</td>", html);
                // The template placeholder must be fully replaced.
                Assert.DoesNotContain("@sefer_rapor_body", html);

                // After the collected sections are cleared, saving again overwrites the same file
                // without the owner section.
                Field<ToolStripButton>(f, "tsbClearHTML").PerformClick();
                Field<ToolStripButton>(f, "tsbSaveReportToHTML").PerformClick();
                // PATH is put back once both saves are done.
                Environment.SetEnvironmentVariable("PATH", path);
                Assert.DoesNotContain("KİŞİ ADET", File.ReadAllText(file));
                File.Delete(file);
                File.Delete(Path.Combine(Application.StartupPath, "rapor_sablon.txt"));
            }
        }

        [Fact]
        public void TripGridShowsTheUsersOwnTripsAndSavesEdits()
        {
            // Signs in as the non-admin ayse, so the admin's trip must stay out of the grid.
            TestDb.Reset("ayse", "user");
            NewTrip("admin", "2026-11-01");
            NewTrip("ayse", "2026-11-02");
            using (frmMain f = new frmMain())
            {
                f.Show();
                DataGridView grid = Field<DataGridView>(f, "dgSeferler");
                // A new trip is owned by the current user, giving two ayse rows.
                Field<ToolStripButton>(f, "tsbYeniSefer").PerformClick();
                Assert.Equal(new[] { "ayse", "ayse" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Owner"].Value));
                Assert.False(grid.Columns["Notlar"].Visible);
                // Row 0 is the newest trip, which is why the check below reads the MAX(ID) row.
                TestDb.EditCell(grid, 0, "Musteri", "ACME");
            }
            Assert.Equal("ACME", TestDb.Query<string>("SELECT Musteri FROM SEFERLER WHERE ID=(SELECT MAX(ID) FROM SEFERLER)"));
        }

        [Fact]
        public void SavedLayoutDecidesWhichColumnsShow()
        {
            NewTrip("admin", "2026-11-01");
            // UserID 1 matches the ID Reset gives Program.User; the layout hides Musteri and shows
            // Notlar.
            TestDb.Exec("INSERT INTO GRID_COLUMNS (UserID, JSON) VALUES (1, '[{\"ColumnName\":\"Musteri\",\"Visible\":false},{\"ColumnName\":\"Notlar\",\"Visible\":true}]')");
            using (frmMain f = new frmMain())
            {
                f.Show();
                DataGridView grid = Field<DataGridView>(f, "dgSeferler");
                Assert.False(grid.Columns["Musteri"].Visible);
                Assert.True(grid.Columns["Notlar"].Visible);
                // A column the saved layout does not mention stays visible.
                Assert.True(grid.Columns["SurucuID"].Visible);
            }
        }

        [Fact]
        public void ExcelExportHasARowForEachTripShown()
        {
            NewTrip("admin", "2026-11-01");
            NewTrip("ayse", "2026-11-02");
            // The ampersand and angle brackets test XML escaping, and 1500.5 the decimal point.
            TestDb.Exec("UPDATE SEFERLER SET Musteri='Ak & Oğlu <Ltd>', Navlun=1500.5 WHERE Owner='ayse'");
            string path = Path.Combine(Path.GetTempPath(), "seferler_test.xls");
            // A stale file must be replaced, or the XML load below would fail.
            File.WriteAllText(path, "eski");
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Under tr-TR the decimal separator is a comma, yet the export must still write
            // 1500.5; the culture is restored in finally for later tests.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
            try
            {
                using (frmMain f = new frmMain())
                {
                    f.Show();
                    f.ExportToExcel(path);
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
            XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
            var rows = XDocument.Load(path).Descendants(ss + "Row").ToList();
            // A header row plus one row per trip.
            Assert.Equal(3, rows.Count);
            var cells = rows[1].Elements(ss + "Cell").ToList();
            // rows[1] is ayse's trip of 2026-11-02, so the export lists the newest trip first;
            // cells 2, 11 and 16 are its date, Musteri and Navlun.
            Assert.Equal("2026-11-02T00:00:00", cells[2].Value);
            Assert.Equal("Ak & Oğlu <Ltd>", cells[11].Value);
            Assert.Equal("1500.5", cells[16].Value);
        }

        [Fact]
        public void SimpleViewShowsActiveTripsAndAddsNotes()
        {
            NewTrip("admin", "2026-11-01", true, "34B");
            NewTrip("admin", "2026-11-02", false, "34C");
            int id = NewTrip("admin", "2026-10-01", true, "34A");
            using (frmSeferSimpleView f = new frmSeferSimpleView())
            {
                f.Show();
                DataGridView grid = Field<DataGridView>(f, "dgSeferler");
                // The inactive 34C trip is left out, and by loading date the November trip comes
                // before the October one.
                Assert.Equal(new[] { "34B", "34A" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Cekici"].Value));
                Field<RadioButton>(f, "rbCekici").Checked = true;
                // Sorting by tractor gives the same order here.
                Assert.Equal(new[] { "34B", "34A" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Cekici"].Value));

                // Row 1 is the 34A trip whose ID the final check uses.
                grid.CurrentCell = grid.Rows[1].Cells["Cekici"];
                Field<TextBox>(f, "txtNot").Text = "Gümrükte bekliyor";
                Field<Button>(f, "btnNotEkle").PerformClick();
                DataGridView notlar = Field<DataGridView>(f, "dgNotlar");
                Assert.Equal("Gümrükte bekliyor", notlar.Rows.Cast<DataGridViewRow>().Single().Cells["NotBilgisi"].Value);
            }
            // The stored Ekleyen is the bare user name.
            Assert.Equal("admin", TestDb.Query<string>("SELECT Ekleyen FROM SEFER_NOTLARI WHERE SeferID=@id", new { id }));
        }

        [Fact]
        public void DriverAndTractorWindowsAddAndSaveEdits()
        {
            using (frmSuruculer f = new frmSuruculer())
            {
                f.Show();
                Field<ToolStripButton>(f, "tsbYeniSurucu").PerformClick();
                // Row 0 is the driver just added; ending the edit saves it, as the query run after
                // the window closes shows.
                TestDb.EditCell(Field<DataGridView>(f, "dgSuruculer"), 0, "SurucuAdSoyad", "Ali Veli");
            }
            using (frmCekiciler f = new frmCekiciler())
            {
                f.Show();
                Field<ToolStripButton>(f, "tsbYeniCekici").PerformClick();
                TestDb.EditCell(Field<DataGridView>(f, "dgCekiciler"), 0, "Plaka", "34ABC01");
            }
            // Reset emptied both tables, so each scalar query sees only the one row added here.
            Assert.Equal("Ali Veli", TestDb.Query<string>("SELECT SurucuAdSoyad FROM baseSURUCULER"));
            Assert.Equal("34ABC01", TestDb.Query<string>("SELECT Plaka FROM baseCEKICILER"));
        }
    }
}
