/*
 * Maps a customer record to the baseMUSTERILER table through Dapper and Dapper.Contrib, using the
 * Con connection it inherits from Connection. The two reads return lists ordered or filtered by
 * Unvan and pass errors on to the caller. Insert, Delete and Update act on the current instance
 * and report failure through their return value instead. Every method closes Con in its finally
 * block, whether or not the call succeeded.
 */
using Dapper;
using Dapper.Contrib.Extensions;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace Sefer_Pro
{
    [Table("baseMUSTERILER")]
    public class Musteri : Connection
    {
        /// <summary>
        /// Dapper.Contrib treats ID as the database-generated key: Insert leaves it out, and Delete
        /// and Update match the row by it.
        /// </summary>
        [Key]
        public int ID { get; set; }
        public string Kod { get; set; }
        public string Unvan { get; set; }
        public string Adres { get; set; }
        public string WebSitesi { get; set; }
        public string Tel1 { get; set; }
        public string Tel2 { get; set; }
        public string Fax1 { get; set; }
        public string IlgiliKisi { get; set; }
        public string IlgiliKisiTel { get; set; }
        public string IlgiliKisiMail { get; set; }
        public string Notlar { get; set; }
        public bool Musterimi { get; set; }     
        public bool Tedarikcimi { get; set; }
        public bool Göndericimi { get; set; }
        public bool Alicimi { get; set; }
        public string VergiDairesi { get; set; }
        public string VergiNo { get; set; }        
        public string VadeGunu { get; set; }
        public bool Aktif { get; set; }
        public bool KaraListe { get; set; }
        public string KaraListeAciklama { get; set; }
        public bool EFaturaMi { get; set; }
        public string TLHesapKodu { get; set; }
        public string TLKodu { get; set; }
        public string DolarHesapKodu { get; set; }
        public string DolarKodu { get; set; }
        public string EuroHesapKodu { get; set; }
        public string EuroKodu { get; set; }




        public List<Musteri> ReadAll()
        {
            try
            {
                string sql = "SELECT * FROM baseMUSTERILER ORDER BY Unvan ASC";
                return Con.Query<Musteri>(sql).ToList();
            }
            catch (Exception)
            {
                throw;
            }
            finally { Con.Close(); }
        }

        public List<Musteri> ReadByUnvan(string unvan)
        {
            try
            {
                string sql = "SELECT * FROM baseMUSTERILER WHERE Unvan LIKE @Unvan";
                // The term is wrapped in % signs, so it matches anywhere in Unvan; an empty or
                // null term matches every row with a non-null Unvan.
                return Con.Query<Musteri>(sql, new { Unvan = "%" + unvan + "%" }).ToList();
            }
            catch (Exception)
            {
                throw;
            }
            finally { Con.Close(); }
        }

        /// <summary>
        /// Returns the key Dapper.Contrib reports for the new row, or -1 when the insert throws.
        /// </summary>
        public long Insert()
        {
            try
            {
                return Con.Insert(this);
            }
            catch (Exception)
            {
                return -1;
            }
            finally { Con.Close(); }
        }

        /// <summary>
        /// True only when a row with this ID was deleted; an exception also gives false.
        /// </summary>
        public bool Delete()
        {
            try
            {
                return Con.Delete(this);
            }
            catch (Exception)
            {
                return false;
            }
            finally { Con.Close(); }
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
            finally { Con.Close(); }
        }
    }


}
