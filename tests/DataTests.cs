/*
 * Exercises the data classes against the program's own SQLite database: sign-in, trips, trip
 * notes, customers, users and their error reporting, drivers, and the JSON, CSV and random-date
 * helpers. Each test starts from an emptied database with the seeded admin as current user, and
 * reads values back through the same classes or with raw SQL.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace Sefer_Pro.Tests
{
    public class DataTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a freshly emptied
        /// database.
        /// </summary>
        public DataTests()
        {
            TestDb.Reset();
        }

        [Fact]
        public void SeededAdminSignsInAndWrongPasswordIsRefused()
        {
            Assert.Equal("admin", UserController.Authenticate("admin", "admin").Roles);
            Assert.Null(UserController.Authenticate("admin", "yanlis"));
        }

        /// <summary>
        /// Takes ReadAll().First() as the trip just inserted, so it depends on ReadAll listing the
        /// newest trip first; Fatura1 goes in through a following Update.
        /// </summary>
        static Sefer NewSefer(string owner, string tarih, string fatura1 = null)
        {
            new Sefer { Owner = owner, SeferTarihi = DateTime.Parse(tarih), Musteri = "ACME", Navlun = 100, NavlunPB = "EUR" }.Insert();
            Sefer s = new Sefer().ReadAll().First();
            s.Fatura1 = fatura1;
            s.Update();
            return s;
        }

        [Fact]
        public void TripsAreWrittenAndReadBackThroughEachCall()
        {
            Assert.Equal(1, new Sefer().InsertFast());
            Sefer eski = NewSefer("ayse", "2026-01-10", "F-1");
            Sefer yeni = NewSefer("admin", "2026-03-01");

            // Three rows: the blank InsertFast trip and the two from NewSefer.
            Assert.Equal(3, Sefer.GetSeferCount());
            // Newest first: the March trip comes before the January one, and a 2026-02-01 cutoff
            // leaves only the March trip.
            Assert.Equal(new[] { yeni.ID, eski.ID }, new Sefer().ReadSeferlerAfterDate("2026-01-01").Select(s => s.ID));
            Assert.Equal(new[] { yeni.ID }, new Sefer().ReadSeferlerAfterDate("2026-02-01").Select(s => s.ID));
            Assert.Equal(1, new Sefer().Fatura1Exists("F-1"));
            Assert.Equal(1, new Sefer().UpdateMusteri("BETA", eski.ID.ToString()));
            Assert.Equal("BETA", new Sefer().Find(eski.ID).Musteri);
            Assert.Equal(100, Sefer.GetSefer(eski.ID.ToString()).Navlun);
            Assert.Equal(new DateTime(2026, 1, 10), Sefer.GetSefer(eski.ID.ToString()).SeferTarihi);
            // Inserter is filled with the machine name, read here straight from the table.
            Assert.Equal(Environment.MachineName, TestDb.Query<string>("SELECT Inserter FROM SEFERLER WHERE ID=@ID", new { eski.ID }));
        }

        [Fact]
        public void OnlyAnAdminSeesOtherOwnersTrips()
        {
            new Sefer().InsertFast();
            Sefer pasif = NewSefer("ayse", "2026-01-10");
            pasif.Aktif = false;
            pasif.Update();
            // As admin, both the blank trip and the inactive one are listed.
            Assert.Equal(2, new Sefer().GetSeferler().Count);

            // Switching the current user to a non-admin narrows every following read to trips
            // owned by ayse.
            Program.User = new User { ID = 2, Username = "ayse", Roles = "user" };
            Assert.Equal(new[] { "ayse" }, new Sefer().GetSeferler().Select(s => s.Owner));
            // Of the constructor flags, (false, true) keeps the inactive trip and (true) drops it.
            Assert.Single(new Sefer(false, true).GetSeferler());
            Assert.Empty(new Sefer(true).GetSeferler());
        }

        [Fact]
        public void NotesAreReadByTheirTrip()
        {
            new SeferNotu { SeferID = 7, Ekleyen = "admin", SeferNotTarihi = "01.02.2026", NotBilgisi = "Gümrükte" }.Insert();
            new SeferNotu { SeferID = 8, Ekleyen = "admin", NotBilgisi = "Başka" }.Insert();
            SeferNotu not = new SeferNotu().ReadBySeferID(7).Single();
            Assert.Equal("Gümrükte", not.NotBilgisi);
            // Ekleyen is read back as the note date, a space and the author, here 01.02.2026 and
            // admin.
            Assert.Equal("01.02.2026 admin", not.Ekleyen);
        }

        [Fact]
        public void CustomersAreAddedFoundChangedAndDeleted()
        {
            Musteri m = new Musteri { Unvan = "ACME Lojistik", Musterimi = true };
            // Insert returns the new row's ID, kept here so the later Delete finds the row.
            m.ID = (int)m.Insert();
            new Musteri { Unvan = "Beta Nakliyat" }.Insert();

            // ReadByUnvan matches part of the title regardless of case, so acme finds ACME
            // Lojistik.
            Musteri bulunan = new Musteri().ReadByUnvan("acme").Single();
            Assert.True(bulunan.Musterimi);
            bulunan.Tel1 = "555";
            Assert.True(bulunan.Update());
            Assert.Equal("555", new Musteri().ReadByUnvan("ACME").Single().Tel1);
            Assert.True(m.Delete());
            // A second Delete of the same ID reports false, as no row is left.
            Assert.False(m.Delete());
            Assert.Equal(new[] { "Beta Nakliyat" }, new Musteri().ReadAll().Select(x => x.Unvan));
        }

        [Fact]
        public void UsersAreManagedAndErrorsAreReported()
        {
            UserController uc = new UserController();
            Assert.Equal(1, uc.Insert(new User { NameSurname = "Ayşe", Username = "ayse", Active = true }).Value);
            User ayse = uc.Find("ayse");
            Assert.False(uc.UpdatePassword(ayse.ID.ToString(), "gizli").Error);
            Assert.Equal("ayse", UserController.Authenticate("ayse", "gizli").Username);

            ayse.Roles = "admin";
            Assert.Equal(1, uc.Update(ayse).Value);
            Assert.Equal(new[] { "ayse", "admin" }, uc.ReadAll().EValue.Select(u => u.Username));
            Assert.Equal(1, uc.DeleteUserById(ayse.ID.ToString()));

            // A failing statement comes back as an RV with Error set rather than as an exception;
            // ErrorInfo holds the SQL and ErrorPoint names the class and method.
            RV<int> hata = uc.Exec("UPDATE Yok SET A=1", new Dapper.DynamicParameters());
            Assert.True(hata.Error);
            Assert.Equal("UPDATE Yok SET A=1", hata.ErrorInfo);
            Assert.Contains("UserController:Exec", hata.ErrorPoint);
            bool ran = false;
            // On error, Handle skips the callback and opens a winShowError window showing
            // ErrorMessage, which is closed so it does not stay open into later tests.
            hata.Handle(() => ran = true);
            Assert.False(ran);
            System.Windows.Forms.Form errorWindow = System.Windows.Forms.Application.OpenForms.OfType<winShowError>().Single();
            Assert.Equal(hata.ErrorMessage, TestDb.Field<System.Windows.Forms.TextBox>(errorWindow, "txtErrorMessage").Text);
            errorWindow.Close();
        }

        [Fact]
        public void DriversAreAddedChangedAndGetAPicture()
        {
            Surucu s = new Surucu { SurucuAdSoyad = "Ali Veli" };
            s.ID = (int)s.Insert();
            s.Ehliyet = "E";
            Assert.True(s.Update());
            s.SaveImage(new byte[] { 1, 2, 3 });
            Surucu okunan = new Surucu().ReadAll().Single();
            Assert.Equal("E", okunan.Ehliyet);
            Assert.Equal(new byte[] { 1, 2, 3 }, okunan.Resim);
        }

        [Fact]
        public void HelpersKeepTheirRules()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("A");
            dt.Columns.Add("B");
            dt.Rows.Add("x, y", DBNull.Value);
            // Serialize leaves out the DBNull cell, so column B is absent from the object.
            Assert.Equal("[{\"A\":\"x, y\"}]", JSONHelper.Serialize(dt));

            string path = Path.GetTempFileName();
            dt.Rows.Add("5\" boru", "iki\nsatır");
            dt.ToCSV(path);
            // The CSV quotes fields holding a comma, quote or line break, doubles inner quotes,
            // writes DBNull as an empty field and ends every row, header included, with
            // Environment.NewLine.
            Assert.Equal("A,B" + Environment.NewLine + "\"x, y\"," + Environment.NewLine + "\"5\"\" boru\",\"iki\nsatır\"" + Environment.NewLine, File.ReadAllText(path));

            RandomDateTime r = new RandomDateTime();
            for (int i = 0; i < 1000; i++)
            {
                DateTime t = r.Next();
                // A thousand draws must all fall between 1970-01-01 and today.
                Assert.InRange(t, new DateTime(1970, 1, 1), DateTime.Today);
            }
        }
    }
}
