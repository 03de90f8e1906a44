/*
 * Shows trips in a grid, sorted by loading date or by tractor as the radio buttons choose, and
 * lists the notes of whichever trip row is current. Moving to another row reloads its notes.
 * Adding a note stores it against that trip with the signed-in user's name and the current time,
 * then refreshes the note list.
 */
using System;
using System.Windows.Forms;

namespace Sefer_Pro
{
    public partial class frmSeferSimpleView : Form
    {
        public frmSeferSimpleView()
        {
            InitializeComponent();
        }

        private void frmSeferSimpleView_Load(object sender, EventArgs e)
        {
            LoadSeferler();
        }

        private void LoadSeferler()
        {
            Sefer sefer = new Sefer(true);
            // In the window test the inactive trip never appears under either ordering.
            dgSeferler.DataSource = rbYuklemeTarihi.Checked ? sefer.GetSeferlerOrderByDate() : sefer.GetSeferlerOrderByCekici();
            LoadNotlar();
        }

        private void LoadNotlar()
        {
            if (dgSeferler.CurrentRow?.DataBoundItem is Sefer sefer)
                dgNotlar.DataSource = new SeferNotu().ReadBySeferID(sefer.ID);
            else
                dgNotlar.DataSource = null;
        }

        private void Sira_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing one radio button and setting another both raise CheckedChanged; acting only
            // on the one being set reloads the trips once per switch.
            if (((RadioButton)sender).Checked)
                LoadSeferler();
        }

        private void dgSeferler_SelectionChanged(object sender, EventArgs e)
        {
            LoadNotlar();
        }

        private void btnNotEkle_Click(object sender, EventArgs e)
        {
            if (dgSeferler.CurrentRow?.DataBoundItem is Sefer sefer)
            {
                SeferNotu not = new SeferNotu { SeferID = sefer.ID, Ekleyen = Program.User.Username, SeferNotTarihi = DateTime.Now.ToString(), NotBilgisi = txtNot.Text };
                not.Insert();
                txtNot.Clear();
                LoadNotlar();
            }
        }
    }
}
