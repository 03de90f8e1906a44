/*
 * Stores one GELIR_GIDER line and totals a trip's lines in SQLite through Dapper. The database
 * does the arithmetic on MiktarTL, and every method closes the inherited Con in a finally block.
 */
using Dapper;
using Dapper.Contrib.Extensions;
using System;

namespace Sefer_Pro
{
    /// <summary>
    /// One income (Gelir 1) or expense (Gelir 0) line of a trip.
    /// </summary>
    [Table("GELIR_GIDER")]
    class GelirGider : Connection
    {
        [Key]
        public int ID { get; set; }
        public int SeferID { get; set; }
        public double Miktar { get; set; }
        public string PB { get; set; }
        public double DovizKuru { get; set; }
        /// <summary>
        /// Lira amount, the only amount the totals read; frmMasrafEkle fills it rounded to two
        /// places.
        /// </summary>
        public double MiktarTL { get; set; }
        public string Surucu { get; set; }
        public string Cekici { get; set; }
        public string KM { get; set; }
        public string Yakit { get; set; }
        public string MasrafTipi { get; set; }
        public string MasrafTarihi { get; set; }
        public string Notlar { get; set; }
        public int Gelir { get; set; }

        /// <summary>
        /// Income less expense in lira; 0 for a trip with no lines.
        /// </summary>
        public double GetKarBySeferID(string seferID)
        {
            try
            {
                // The CASE adds Gelir 1 lines and subtracts Gelir 0 ones, and any other Gelir
                // yields NULL, which TOTAL skips. TOTAL returns 0.0 rather than NULL when nothing
                // matches. Example: income 1000 with expenses 250 and 150 gives 600.
                return Con.ExecuteScalar<double>("SELECT TOTAL(CASE Gelir WHEN 1 THEN MiktarTL WHEN 0 THEN -MiktarTL END) FROM GELIR_GIDER WHERE SeferID=@SeferID", new { SeferID = seferID });
            }
            finally
            {
                Con.Close();
            }
        }

        public double GetGiderBySeferID(string seferID)
        {
            try
            {
                // Only expense lines count, as a positive sum; a trip with none gives 0.
                return Con.ExecuteScalar<double>("SELECT TOTAL(MiktarTL) FROM GELIR_GIDER WHERE Gelir=0 AND SeferID=@SeferID", new { SeferID = seferID });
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
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                return -1;
            }
            finally
            {
                Con.Close();
            }
        }
    }
}
