/*
 * Lists every Cekici row in an editable grid and writes each finished cell edit back through
 * Update. The toolbar button inserts a blank row, then reloads the whole list.
 */
using System;
using System.ComponentModel;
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
            // A BindingList, as Mono makes the columns of a plain List read-only.
            dgCekiciler.DataSource = new BindingList<Cekici>(new Cekici().ReadAll());
        }

        private void dgCekiciler_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ((Cekici)dgCekiciler.Rows[e.RowIndex].DataBoundItem).Update();
        }

        private void tsbYeniCekici_Click(object sender, EventArgs e)
        {
            new Cekici().Insert();
            // Reloading brings in the new row with its database ID.
            LoadCekiciler();
        }
    }
}
