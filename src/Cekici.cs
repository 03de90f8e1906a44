/*
 * Maps rows of baseCEKICILER to Cekici objects through Dapper and Dapper.Contrib, using the Con
 * connection inherited from Connection. Every method closes Con in a finally block, so each call
 * leaves the connection closed whether it succeeds or throws.
 */
using Dapper;
using Dapper.Contrib.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sefer_Pro
{
    [Table("baseCEKICILER")]
    class Cekici : Connection
    {
        [Key]
        public int ID { get; set; }
        public string Plaka { get; set; }

        public List<Cekici> ReadAll()
        {
            try
            {
                return Con.Query<Cekici>("SELECT * FROM baseCEKICILER").ToList();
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
                // On failure the full exception text is shown and -1 is returned instead of the
                // new key.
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
    }
}
