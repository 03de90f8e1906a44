/*
 * Shows the rows for one trip id in a grid, with a total in the status label. On Load a
 * GridHelperMasraf is built over the grid, the id and the label, and it fills the grid. After each
 * cell edit the change is saved through DBHelper, then the helper recalculates. Both toolbar
 * buttons open frmMasrafEkle and reload the grid only when that dialog returns OK.
 */
using System;
using System.Windows.Forms;

namespace Sefer_Pro
{
    public partial class frmMasraflar : Form
    {
        string _seferID = string.Empty;
        /// <summary>
        /// Set only in Load, so the edit and button handlers that call it rely on Load having run
        /// first.
        /// </summary>
        GridHelperMasraf _gridHelper;

        public frmMasraflar(string seferID)
        {
            _seferID = seferID;
            InitializeComponent();
        }

        private void frmMasraflar_Load(object sender, EventArgs e)
        {
            // DataGridView ile lblTotal'ı gönderiyoruz
            _gridHelper = new GridHelperMasraf(dgMasraflar, _seferID, lblTotal);
            _gridHelper.LoadMasraflar();
        }

        private void dgMasraflar_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The edited value is saved before any recalculation; an edit in any column still
            // refreshes the total below.
            DBHelper.UpdateDataGridCell(sender, e);

            // Miktar (Ara Toplam) değişirse TL'yi hesapla
            if (e.ColumnIndex == 1)
                _gridHelper.CalculateMiktarTL();

            _gridHelper.CalculateGelirGiderTotal(); // Dipnotu güncelle
        }

        private void dgMasraflar_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            GridHelperMasraf.FormatGelirGiderRow(dgMasraflar.Rows[e.RowIndex]);
        }

        private void tsbGelirEkle_Click(object sender, EventArgs e)
        {
            // Passes 1 here and 0 in tsbMasrafEkle_Click, the handlers' only difference; _seferID
            // must parse as an int or Convert.ToInt32 throws.
            using (frmMasrafEkle f = new frmMasrafEkle(Convert.ToInt32(_seferID), 1, string.Empty, string.Empty))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    _gridHelper.LoadMasraflar();
                }
            }
        }

        private void tsbMasrafEkle_Click(object sender, EventArgs e)
        {
            using (frmMasrafEkle f = new frmMasrafEkle(Convert.ToInt32(_seferID), 0, string.Empty, string.Empty))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    _gridHelper.LoadMasraflar();
                }
            }
        }
    }
}
