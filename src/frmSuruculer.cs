/*
 * Lists drivers in an editable grid and writes each change back. Ending a cell edit saves that
 * row's driver, the toolbar can add an empty driver and reload, and it can store a chosen image
 * file's bytes for the current driver.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Sefer_Pro
{
    public partial class frmSuruculer : Form
    {
        public frmSuruculer()
        {
            InitializeComponent();
        }

        private void frmSuruculer_Load(object sender, EventArgs e)
        {
            LoadSuruculer();
        }

        private void LoadSuruculer()
        {
            // A BindingList, as Mono makes the columns of a plain List read-only.
            dgSuruculer.DataSource = new BindingList<Surucu>(new Surucu().ReadAll());
        }

        /// <summary>
        /// The whole bound driver is saved, not just the edited cell.
        /// </summary>
        private void dgSuruculer_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ((Surucu)dgSuruculer.Rows[e.RowIndex].DataBoundItem).Update();
        }

        private void tsbYeniSurucu_Click(object sender, EventArgs e)
        {
            new Surucu().Insert();
            // The grid is bound to a list read before the insert, so a reload is needed for the
            // new row to show.
            LoadSuruculer();
        }

        private void tsbResimEkle_Click(object sender, EventArgs e)
        {
            if (!(dgSuruculer.CurrentRow?.DataBoundItem is Surucu surucu))
                return;
            using (OpenFileDialog ofd = new OpenFileDialog { Filter = "Resim|*.jpg;*.jpeg;*.png;*.bmp;*.gif|Tüm Dosyalar|*.*" })
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                    surucu.SaveImage(File.ReadAllBytes(ofd.FileName));
            }
        }
    }
}
