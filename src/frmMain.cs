using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Sefer_Pro
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            LoadSeferler();
        }

        /// <summary>
        /// A BindingList, as Mono makes the columns of a plain List read-only. Reloading also
        /// resets the row colours, so a new colouring starts from clean rows.
        /// </summary>
        private void LoadSeferler()
        {
            dgSeferler.DataSource = new BindingList<Sefer>(new Sefer(chkSadeceAktif.Checked, chkSon100.Checked).GetSeferler());
            new GridHelper(dgSeferler).FormatGrid();
        }

        private void Filtre_CheckedChanged(object sender, EventArgs e)
        {
            // A radio button switch raises this for the one unchecked too; load once.
            if (sender is RadioButton rb && !rb.Checked)
                return;
            LoadSeferler();
        }

        private void dgSeferler_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            GridHelper.FormatSeferRow(dgSeferler.Rows[e.RowIndex], rbRejim, rbBolge, rbAracTuru);
        }

        private void dgSeferler_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ((Sefer)dgSeferler.Rows[e.RowIndex].DataBoundItem).Update();
        }

        private void tsbYeniSefer_Click(object sender, EventArgs e)
        {
            new Sefer().InsertFast();
            LoadSeferler();
        }

        private void tsbMasraflar_Click(object sender, EventArgs e)
        {
            // An open trip cell is saved now, so the reload after the dialog keeps what Masraflar wrote.
            dgSeferler.EndEdit();
            if (dgSeferler.CurrentRow?.DataBoundItem is Sefer sefer)
            {
                using (frmMasraflar f = new frmMasraflar(sefer.ID.ToString()))
                    f.ShowDialog();
                LoadSeferler();
            }
        }

        private void tsbRaporlar_Click(object sender, EventArgs e)
        {
            new frmReport().Show();
        }

        private void tsbExcel_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog { Filter = "Excel (*.xls)|*.xls", FileName = "Seferler.xls" })
            {
                if (sfd.ShowDialog() == DialogResult.OK)
                    ExportToExcel(sfd.FileName);
            }
        }

        /// <summary>
        /// Writes the trips shown, one column for each Sefer property, dates as ISO text and numbers
        /// with a decimal point, as the spreadsheet needs them.
        /// </summary>
        internal void ExportToExcel(string fileName)
        {
            DataTable table = new DataTable();
            var properties = typeof(Sefer).GetProperties();
            foreach (var p in properties)
                table.Columns.Add(p.Name);
            foreach (Sefer sefer in (IEnumerable<Sefer>)dgSeferler.DataSource)
                table.Rows.Add(properties.Select(p => p.GetValue(sefer)).Select(v => v is DateTime d ? d.ToString("s") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray());
            new ToExcelXLS().GenerateWorkSheetWith(table, fileName);
        }
    }
}
