using System;
using System.Windows.Forms;

namespace Sefer_Pro
{
    public partial class frmCekiciler : Form
    {
        public frmCekiciler()
        {
            InitializeComponent();
        }

        private void frmCekiciler_Load(object sender, EventArgs e)
        {
            LoadCekiciler();
        }

        private void LoadCekiciler()
        {
            dgCekiciler.DataSource = new Cekici().ReadAll();
        }

        private void dgCekiciler_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ((Cekici)dgCekiciler.Rows[e.RowIndex].DataBoundItem).Update();
        }

        private void tsbYeniCekici_Click(object sender, EventArgs e)
        {
            new Cekici().Insert();
            LoadCekiciler();
        }
    }
}
