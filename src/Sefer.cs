/*
 * Loads, filters, inserts and updates trip records (SEFERLER), trip notes and drivers in SQLite
 * through Dapper and Dapper.Contrib, using the Con connection inherited from Connection. Each
 * Sefer constructor fixes the active-only and 100-row flags and builds a base SELECT whose WHERE
 * clause depends on the current user's role. The read methods add an ORDER BY, an optional filter
 * and an optional LIMIT to that SELECT, and always bind the current username as @Owner. Every data
 * call closes Con in a finally block. Most write failures show the exception in a message box and
 * return -1, false or null, while most reads rethrow.
 */
using Dapper;
using Dapper.Contrib.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

namespace Sefer_Pro
{
    /// <summary>
    /// Trip row mapped to SEFERLER by Dapper.Contrib; the constructor flags also make the same
    /// object build the queries that read trips.
    /// </summary>
    [Table("SEFERLER")]
    public class Sefer : Connection, ICloneable
    {
        /// <summary>
        /// Contrib's key: Update finds the row to write by this ID.
        /// </summary>
        [Key]
        public int ID { get; set; }
        public string Owner { get; set; }
        public DateTime? SeferTarihi { get; set; }
        public DateTime? YuklemeTarihi { get; set; }
        public string Rejim { get; set; }
        public string RejimID { get; set; }
        public string Bolge { get; set; }
        public string BolgeID { get; set; }
        public string AracTuru { get; set; }
        public string AracTuruID { get; set; }
        public string Cekici { get; set; }
        public string CekiciID { get; set; }
        public string Dorse { get; set; }
        public string DorseID { get; set; }
        public string Surucu { get; set; }
        public string SurucuID { get; set; }
        public string Tedarikci { get; set; }
        public string TedarikciID { get; set; }
        public string Musteri { get; set; }
        public string MusteriID { get; set; }
        public string YuklemeYeri { get; set; }
        public string YuklemeYeriID { get; set; }
        public string TeslimYeri { get; set; }
        public string TeslimYeriID { get; set; }
        public string MalCinsi { get; set; }
        public string MalCinsiID { get; set; }
        public string Tonaj { get; set; }
        public double Navlun { get; set; }
        public string NavlunPB { get; set; }
        public DateTime? BosaltmaTarihi { get; set; }
        public string Ulke { get; set; }
        public string Sehir { get; set; }
        public string Fatura1 { get; set; }
        public string Fatura2 { get; set; }
        public double TedarikciNavlun { get; set; }
        public string TedarikciNavlunPB { get; set; }
        public double BeklemeNavlun { get; set; }
        public string BeklemeNavlunPB { get; set; }
        public double Gider { get; set; }
        public double Kar { get; set; }
        public bool Yurtici { get; set; }
        public bool Aktif { get; set; }
        public string Notlar { get; set; }
        /// <summary>
        /// The base SELECT is built once in the constructor and keeps the role and _active from
        /// that moment, so ReadAll and GetSeferler use that snapshot.
        /// </summary>
        string _baseSeferSQL = string.Empty;
        /// <summary>
        /// When true, GetFinalSQL appends LIMIT 100.
        /// </summary>
        bool _top100 = false;
        /// <summary>
        /// When true, the base SELECT keeps only rows with Aktif=1.
        /// </summary>
        bool _active = false;
        /// <summary>
        /// With the default flags, queries return every row visible to the user, with no row limit.
        /// </summary>
        public Sefer()
        {
            _baseSeferSQL = GenerateBaseSeferSQL();
        }

        public Sefer(bool active)
        {
            _active = active;
            _baseSeferSQL = GenerateBaseSeferSQL();
        }

        public Sefer(bool active, bool top100)
        {
            // The flags must be set before GenerateBaseSeferSQL runs, because it reads _active.
            _active = active;
            _top100 = top100;
            _baseSeferSQL = GenerateBaseSeferSQL();
        }

        /// <summary>
        /// Shallow copy of all properties plus the private flags and cached SQL, so the clone
        /// builds the same queries.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
        /// <summary>
        /// Static lookup on its own connection. It returns null when no row matches, and also when
        /// the query fails (after a message box), which includes SingleOrDefault finding more than
        /// one row.
        /// </summary>
        public static Sefer GetSefer(string seferID)
        {
            IDbConnection Con = new SQLiteConnection(Helper.GetConnectionString());

            try
            {
                return Con.Query<Sefer>("SELECT * FROM SEFERLER WHERE ID = @ID", new { ID = seferID }).SingleOrDefault();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return null;
            }
            finally
            {
                Con.Close();
            }
        }

        private string GenerateBaseSeferSQL()
        {
            // ÇEKİCİ_DORSE joins Cekici and Dorse with a space and has no matching Sefer property;
            // Kar comes back rounded by SQLite's ROUND.
            string sql = "SELECT ID,Owner,SeferTarihi,YuklemeTarihi,BosaltmaTarihi,Rejim,RejimID,Bolge,\r\n" +
                         "    AracTuru,AracTuruID,BolgeID, (Cekici || ' ' || Dorse) AS ÇEKİCİ_DORSE, Cekici, CekiciID,Dorse,DorseID,Surucu,SurucuID,\r\n\t" +
                         "Tedarikci,TedarikciID,Musteri,MusteriID,YuklemeYeri,YuklemeYeriID,TeslimYeri,MalCinsi,MalCinsiID,Tonaj,\r\n\t" +
                         "TeslimYeriID,Navlun,NavlunPB,Fatura1,Fatura2,\r\n\t" +
                         "Ulke,Sehir,TedarikciNavlun,TedarikciNavlunPB,BeklemeNavlun,BeklemeNavlunPB,Gider,ROUND(Kar) AS Kar,Yurtici,Aktif,Notlar FROM SEFERLER ";

            if (Program.User.Roles == "admin")
            {
                if (_active == true)
                    sql += "WHERE Aktif=1 ";
            }
            else
            {
                sql += "WHERE Owner = @Owner ";
                if (_active == true)
                    sql += "AND Aktif=1 ";
            }
            return sql;
        }

        /// <summary>
        /// Rebuilds the base SQL rather than using _baseSeferSQL, so the role and flags are read at
        /// call time.
        /// </summary>
        private string GetSeferSQL()
        {
            string sql = GenerateBaseSeferSQL() + " ORDER BY ID DESC";
            return GetFinalSQL(sql);
        }
        /// <summary>
        /// The field name goes into the SQL text as written, so it must be an existing column name.
        /// </summary>
        private string GetSeferSQL(string fieldnameForOrder)
        {
            string sql = GenerateBaseSeferSQL() + " ORDER BY " + fieldnameForOrder + " DESC";
            return GetFinalSQL(sql);
        }
        /// <summary>
        /// The filter is an SQL condition that joins any existing WHERE with AND, or starts the
        /// WHERE itself. Example: an admin without _active and the filter "Aktif=0" gives "... FROM
        /// SEFERLER WHERE Aktif=0 ORDER BY ID DESC".
        /// </summary>
        private string GetFilteredSeferSQL(string filterString)
        {
            string sql = GenerateBaseSeferSQL();

            if (sql.Contains("WHERE"))
                sql += " AND " + filterString;
            else
                sql += "WHERE " + filterString;

            sql += " ORDER BY ID DESC";
            return GetFinalSQL(sql);
        }
        /// <summary>
        /// Applied last so that LIMIT follows ORDER BY and keeps the first 100 rows in the chosen
        /// order.
        /// </summary>
        private string GetFinalSQL(string sql)
        {
            if (_top100)
                return sql + " LIMIT 100";
            else
                return sql;
            
        }
        public List<Sefer> ReadBySql(string sql)
        {
            try
            {
                return Con.Query<Sefer>(sql).ToList();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Con.Close();
            }
        }
        /// <summary>
        /// Uses the cached base SQL and ignores _top100, so it always returns every visible row,
        /// highest ID first.
        /// </summary>
        public List<Sefer> ReadAll()
        {
            try
            {

                return Con.Query<Sefer>(_baseSeferSQL + " ORDER BY ID DESC", new { Owner = Program.User.Username }).ToList();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Con.Close();
            }
        }
        /// <summary>
        /// Same query as ReadAll, but honours _top100.
        /// </summary>
        public List<Sefer> GetSeferler()
        {
            try
            {
                string sql = _baseSeferSQL + " ORDER BY ID DESC";
                if (_top100)
                    sql = GetFinalSQL(sql);

                return Con.Query<Sefer>(sql, new { Owner = Program.User.Username }).ToList();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Con.Close();
            }
        }
        /// <summary>
        /// Sorted by loading date, latest first; SQLite sorts NULL lowest, so trips with no date
        /// come last.
        /// </summary>
        public List<Sefer> GetSeferlerOrderByDate()
        {
            try
            {
                string sql = GetSeferSQL("YuklemeTarihi");
                return Con.Query<Sefer>(sql, new { Owner = Program.User.Username }).ToList();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Con.Close();
            }
        }
        public List<Sefer> GetSeferlerOrderByCekici()
        {
            try
            {
                // Sorted by the Cekici text in descending order.
                string sql = GetSeferSQL("Cekici");
                return Con.Query<Sefer>(sql, new { Owner = Program.User.Username }).ToList();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Con.Close();
            }
        }
        public List<Sefer> GetSeferler(string filterString)
        {
            try
            {
                string sql = GetFilteredSeferSQL(filterString);
                return Con.Query<Sefer>(sql, new { Owner = Program.User.Username }).ToList();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Con.Close();
            }
        }
        /// <summary>
        /// The date is bound as text and compared with SeferTarihi by SQLite's rules, so it must be
        /// in the same format as the stored values.
        /// </summary>
        public List<Sefer> ReadSeferlerAfterDate(string date)
        {
            try
            {
                var sql = GetFilteredSeferSQL("SeferTarihi >=@Date");

                return Con.Query<Sefer>(sql, new { Owner = Program.User.Username, Date = date }).ToList();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Con.Close();
            }
        }
        /// <summary>
        /// Unlike GetSefer, this uses the inherited Con and rethrows on failure; it returns null
        /// when no row has this ID.
        /// </summary>
        public Sefer Find(int id)
        {
            try
            {
                return Con.Query<Sefer>("SELECT * From SEFERLER WHERE Id = @Id", new { Id = id }).SingleOrDefault();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Con.Close();
            }

        }
        /// <summary>
        /// Contrib writes every mapped public property to the row with this ID, so properties left
        /// null overwrite the stored values. It returns false when no row matched or when an error
        /// occurred.
        /// </summary>
        public bool Update()
        {
            try
            {
                return Con.Update(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return false;
            }
            finally
            {
                Con.Close();
            }
        }
        /// <summary>
        /// Creates a placeholder trip holding only the owner, Aktif=1, the machine name and the
        /// current time. It returns the affected row count (1), not the new ID, or -1 on error.
        /// </summary>
        public int InsertFast()
        {
            try
            {
                string sql = "INSERT INTO SEFERLER (Owner,Aktif,Inserter,InsertDate) VALUES(?,1,?,?)";

                // Values are added in the same order as the ? placeholders.
                var param = new DynamicParameters();
                param.Add("@Owner", Program.User.Username);
                param.Add("@Inserter", Environment.MachineName);
                // InsertDate is stored as text in the current culture's format.
                param.Add("@InsertDate", DateTime.Now.ToString());

                return Con.Execute(sql, param);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return -1;
            }
            finally
            {
                Con.Close();
            }
        }

        /// <summary>
        /// Writes only some of the properties: the ...ID companion columns, Fatura1/2,
        /// TedarikciNavlun, BeklemeNavlun, Gider, Kar and Notlar are left out. It returns the
        /// affected rows, or -1 on error.
        /// </summary>
        public int Insert()
        {
            try
            {
                string sql = "INSERT INTO SEFERLER (Owner,SeferTarihi,YuklemeTarihi, BosaltmaTarihi,Rejim, Bolge,AracTuru,\r\n" +
                                    "                                    Cekici, Dorse, Surucu,  Musteri, Tedarikci, YuklemeYeri,TeslimYeri, MalCinsi, Tonaj, Navlun,NavlunPB,Ulke,Sehir,Aktif,Inserter,InsertDate) VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";

                var param = new DynamicParameters();
                // One parameter per placeholder, in the same order as the column list; any line
                // added, removed or moved here must be matched in the SQL.
                param.Add("@Owner", Owner);
                param.Add("@SeferTarihi", SeferTarihi);
                param.Add("@YuklemeTarihi", YuklemeTarihi);
                param.Add("@BosaltmaTarihi", BosaltmaTarihi);
                param.Add("@Rejim", Rejim);
                param.Add("@Bolge", Bolge);
                param.Add("@AracTuru", AracTuru);
                param.Add("@Cekici", Cekici);
                param.Add("@Dorse", Dorse);
                param.Add("@Surucu", Surucu);
                param.Add("@Musteri", Musteri);
                param.Add("@Tedarikci", Tedarikci);
                param.Add("@YuklemeYeri", YuklemeYeri);
                param.Add("@TeslimYeri", TeslimYeri);
                param.Add("@MalCinsi", MalCinsi);
                param.Add("@Tonaj", Tonaj);
                param.Add("@Navlun", Navlun);
                param.Add("@NavlunPB", NavlunPB);
                param.Add("@Ulke", Ulke);
                param.Add("@Sehir", Sehir);
                // New trips are always stored as active.
                param.Add("@Aktif", 1);
                param.Add("@Inserter", Environment.MachineName);
                param.Add("@InsertDate", DateTime.Now.ToString());
                return Con.Execute(sql, param);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return -1;
            }
            finally
            {
                Con.Close();
            }
        }

        /// <summary>
        /// Sets only Musteri on one row and leaves MusteriID unchanged. It returns 1 when the ID
        /// matched, 0 when it did not, and -1 on error.
        /// </summary>
        public int UpdateMusteri(string musteri,string ID)
        {
            try
            {
                string sql = "UPDATE SEFERLER SET Musteri=@Musteri WHERE ID=@ID";

                var param = new DynamicParameters();
                param.Add("@ID", ID);
                param.Add("@Musteri", musteri);                

                return Con.Execute(sql, param);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return -1;
            }
            finally
            {
                Con.Close();
            }

        }

        /// <summary>
        /// Returns how many trips already use this number in Fatura1: 0 means unused and -1 means
        /// the query failed. Fatura2 is not checked.
        /// </summary>
        public int Fatura1Exists(string faturaNo)
        {
            try
            {
                string sql = "SELECT COUNT(ID) FROM SEFERLER WHERE Fatura1=@Fatura1";
                return Con.ExecuteScalar<int>(sql, new { Fatura1 = faturaNo });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return -1;
            }
            finally
            {
                Con.Close();
            }
        }
        /// <summary>
        /// Counts every trip whatever its owner or Aktif value; an error returns 0, the same as an
        /// empty table.
        /// </summary>
        public static int GetSeferCount()
        {
            IDbConnection Con = new SQLiteConnection(Helper.GetConnectionString());
            try
            {
                return Con.ExecuteScalar<int>("SELECT COUNT (ID) FROM SEFERLER");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return 0;
            }
            finally
            {
                Con.Close();
            }
        }
    }
    /// <summary>
    /// Note linked to a trip through SeferID, mapped to SEFER_NOTLARI.
    /// </summary>
    [Table("SEFER_NOTLARI")]
    public class SeferNotu : Connection
    {
        [Key]
        public int ID { get; set; }
        public int SeferID { get; set; }
        public string Ekleyen { get; set; }
        /// <summary>
        /// Date kept as text.
        /// </summary>
        public string SeferNotTarihi { get; set; }
        public string NotBilgisi { get; set; }
        public SeferNotu()
        {

        }        

        /// <summary>
        /// Dapper matches columns without regard to case, so the EKLEYEN alias fills Ekleyen with
        /// the date and author joined by a space. SeferNotTarihi is not selected and stays null in
        /// these results.
        /// </summary>
        internal List<SeferNotu> ReadBySeferID(int seferID)
        {
            try
            {
                return Con.Query<SeferNotu>("SELECT ID,SeferID, (SeferNotTarihi || ' ' || Ekleyen) AS EKLEYEN, NotBilgisi FROM SEFER_NOTLARI WHERE SeferID=" + seferID.ToString()).ToList();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Con.Close();
            }
        }

        public List<SeferNotu> ReadAll()
        {
            try
            {
                return Con.Query<SeferNotu>("SELECT * FROM SEFER_NOTLARI").ToList();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Con.Close();
            }
        }

        /// <summary>
        /// Contrib Insert returns the new row's ID, or -1 after showing the error.
        /// </summary>
        public long Insert()
        {
            try
            {
                return Con.Insert(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return -1;
            }
            finally
            {
                Con.Close();
            }
        }

        /// <summary>
        /// Unlike Sefer.Update, a failure returns false without any message.
        /// </summary>
        public bool Update()
        {
            try
            {
                return Con.Update(this);
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                Con.Close();
            }
        }
    }
    /// <summary>
    /// Driver record with document dates, a folder path and photo bytes, stored in baseSURUCULER.
    /// </summary>
    [Table("baseSURUCULER")]
    class Surucu:Connection
    {
        [Key]
        public int ID { get; set; }
        public string SurucuAdSoyad { get; set; }
        public string VizeBitisTarihi { get; set; }
        public string PasaportTarihi { get; set; }
        public string Ehliyet { get; set; }
        public string SRC { get; set; }
        public string ISGBelgeleri { get; set; }
        public string OturumSuresi { get; set; }
        public string DocFolderPath { get; set; }
        /// <summary>
        /// Photo bytes; SaveImage can also write this column on its own.
        /// </summary>
        public byte []Resim { get; set; }

        public List<Surucu> ReadAll()
        {
            try
            {
                return Con.Query<Surucu>("SELECT * FROM baseSURUCULER").ToList();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Con.Close();
            }
        }

        public long Insert()
        {
            try
            {
                return Con.Insert(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return -1;
            }
            finally
            {
                Con.Close();
            }
        }
        public bool Update()
        {
            try
            {
                return Con.Update(this);
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                Con.Close();
            }
        }
        /// <summary>
        /// Writes only Resim for the row with this object's ID, bound as binary, and does not
        /// change the Resim property. An error shows only the message text, and Con is closed
        /// afterwards in both cases.
        /// </summary>
        public void SaveImage(byte  []pic)
        {
            DynamicParameters param = new DynamicParameters();
            param.Add("@ID", ID);
            param.Add("@Resim", pic, DbType.Binary);
            try
            {
               Con.Execute("UPDATE baseSURUCULER Set Resim=@Resim WHERE ID=@ID", param);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);                
            }
            Con.Close();
        }
        public Surucu()
        {
        }
    }
    /// <summary>
    /// Maps the same table as Surucu but without DocFolderPath and Resim and without a connection,
    /// so it carries only the text columns.
    /// </summary>
    [Table("baseSURUCULER")]
    class SurucuModel
    {
        [Key]
        public int ID { get; set; }
        public string SurucuAdSoyad { get; set; }
        public string VizeBitisTarihi { get; set; }
        public string PasaportTarihi { get; set; }
        public string Ehliyet { get; set; }
        public string SRC { get; set; }
        public string ISGBelgeleri { get; set; }
        public string OturumSuresi { get; set; }
        public SurucuModel()
        {

        }
    }
}
