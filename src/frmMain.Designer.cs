using System.Windows.Forms;

namespace Sefer_Pro
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            dgSeferler = new DataGridView();
            toolStrip1 = new ToolStrip();
            tsbYeniSefer = new ToolStripButton();
            tsbMasraflar = new ToolStripButton();
            tsbRaporlar = new ToolStripButton();
            tsbExcel = new ToolStripButton();
            panel1 = new Panel();
            chkSadeceAktif = new CheckBox();
            chkSon100 = new CheckBox();
            rbRejim = new RadioButton();
            rbBolge = new RadioButton();
            rbAracTuru = new RadioButton();
            ((System.ComponentModel.ISupportInitialize)dgSeferler).BeginInit();
            toolStrip1.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // dgSeferler
            // 
            dgSeferler.AllowUserToAddRows = false;
            dgSeferler.BackgroundColor = System.Drawing.Color.White;
            dgSeferler.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgSeferler.Dock = DockStyle.Fill;
            dgSeferler.Name = "dgSeferler";
            dgSeferler.RowHeadersVisible = false;
            dgSeferler.TabIndex = 2;
            dgSeferler.CellEndEdit += new DataGridViewCellEventHandler(dgSeferler_CellEndEdit);
            dgSeferler.RowPrePaint += new DataGridViewRowPrePaintEventHandler(dgSeferler_RowPrePaint);
            // 
            // toolStrip1
            // 
            toolStrip1.Items.AddRange(new ToolStripItem[] { tsbYeniSefer, tsbMasraflar, tsbRaporlar, tsbExcel });
            toolStrip1.Name = "toolStrip1";
            toolStrip1.TabIndex = 0;
            // 
            // tsbYeniSefer
            // 
            tsbYeniSefer.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbYeniSefer.Name = "tsbYeniSefer";
            tsbYeniSefer.Text = "Yeni Sefer";
            tsbYeniSefer.Click += new System.EventHandler(tsbYeniSefer_Click);
            // 
            // tsbMasraflar
            // 
            tsbMasraflar.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbMasraflar.Name = "tsbMasraflar";
            tsbMasraflar.Text = "Masraflar";
            tsbMasraflar.Click += new System.EventHandler(tsbMasraflar_Click);
            // 
            // tsbRaporlar
            // 
            tsbRaporlar.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbRaporlar.Name = "tsbRaporlar";
            tsbRaporlar.Text = "Raporlar";
            tsbRaporlar.Click += new System.EventHandler(tsbRaporlar_Click);
            // 
            // tsbExcel
            // 
            tsbExcel.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbExcel.Name = "tsbExcel";
            tsbExcel.Text = "Excel";
            tsbExcel.Click += new System.EventHandler(tsbExcel_Click);
            // 
            // panel1
            // 
            panel1.Controls.Add(chkSadeceAktif);
            panel1.Controls.Add(chkSon100);
            panel1.Controls.Add(rbRejim);
            panel1.Controls.Add(rbBolge);
            panel1.Controls.Add(rbAracTuru);
            panel1.Dock = DockStyle.Top;
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1100, 30);
            panel1.TabIndex = 1;
            // 
            // chkSadeceAktif
            // 
            chkSadeceAktif.AutoSize = true;
            chkSadeceAktif.Location = new System.Drawing.Point(8, 7);
            chkSadeceAktif.Name = "chkSadeceAktif";
            chkSadeceAktif.Text = "Sadece Aktif";
            chkSadeceAktif.CheckedChanged += new System.EventHandler(Filtre_CheckedChanged);
            // 
            // chkSon100
            // 
            chkSon100.AutoSize = true;
            chkSon100.Location = new System.Drawing.Point(120, 7);
            chkSon100.Name = "chkSon100";
            chkSon100.Text = "Son 100";
            chkSon100.CheckedChanged += new System.EventHandler(Filtre_CheckedChanged);
            // 
            // rbRejim
            // 
            rbRejim.AutoSize = true;
            rbRejim.Checked = true;
            rbRejim.Location = new System.Drawing.Point(230, 7);
            rbRejim.Name = "rbRejim";
            rbRejim.Text = "Rejim";
            rbRejim.CheckedChanged += new System.EventHandler(Filtre_CheckedChanged);
            // 
            // rbBolge
            // 
            rbBolge.AutoSize = true;
            rbBolge.Location = new System.Drawing.Point(340, 7);
            rbBolge.Name = "rbBolge";
            rbBolge.Text = "Bölge";
            rbBolge.CheckedChanged += new System.EventHandler(Filtre_CheckedChanged);
            // 
            // rbAracTuru
            // 
            rbAracTuru.AutoSize = true;
            rbAracTuru.Location = new System.Drawing.Point(450, 7);
            rbAracTuru.Name = "rbAracTuru";
            rbAracTuru.Text = "Araç Türü";
            rbAracTuru.CheckedChanged += new System.EventHandler(Filtre_CheckedChanged);
            // 
            // frmMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1100, 520);
            Controls.Add(dgSeferler);
            Controls.Add(panel1);
            Controls.Add(toolStrip1);
            Name = "frmMain";
            Text = "Seferler";
            Load += new System.EventHandler(frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)dgSeferler).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DataGridView dgSeferler;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbYeniSefer;
        private ToolStripButton tsbMasraflar;
        private ToolStripButton tsbRaporlar;
        private ToolStripButton tsbExcel;
        private Panel panel1;
        private CheckBox chkSadeceAktif;
        private CheckBox chkSon100;
        private RadioButton rbRejim;
        private RadioButton rbBolge;
        private RadioButton rbAracTuru;
    }
}
