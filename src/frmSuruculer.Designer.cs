using System.Windows.Forms;

namespace Sefer_Pro
{
    partial class frmSuruculer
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
            dgSuruculer = new DataGridView();
            toolStrip1 = new ToolStrip();
            tsbYeniSurucu = new ToolStripButton();
            tsbResimEkle = new ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)dgSuruculer).BeginInit();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // dgSuruculer
            // 
            dgSuruculer.AllowUserToAddRows = false;
            dgSuruculer.BackgroundColor = System.Drawing.Color.White;
            dgSuruculer.Dock = DockStyle.Fill;
            dgSuruculer.Name = "dgSuruculer";
            dgSuruculer.RowHeadersVisible = false;
            dgSuruculer.TabIndex = 1;
            dgSuruculer.CellEndEdit += new DataGridViewCellEventHandler(dgSuruculer_CellEndEdit);
            // 
            // toolStrip1
            // 
            toolStrip1.Items.AddRange(new ToolStripItem[] { tsbYeniSurucu, tsbResimEkle });
            toolStrip1.Name = "toolStrip1";
            toolStrip1.TabIndex = 0;
            // 
            // tsbYeniSurucu
            // 
            tsbYeniSurucu.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbYeniSurucu.Name = "tsbYeniSurucu";
            tsbYeniSurucu.Text = "Yeni Sürücü";
            tsbYeniSurucu.Click += new System.EventHandler(tsbYeniSurucu_Click);
            // 
            // tsbResimEkle
            // 
            tsbResimEkle.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbResimEkle.Name = "tsbResimEkle";
            tsbResimEkle.Text = "Resim Ekle";
            tsbResimEkle.Click += new System.EventHandler(tsbResimEkle_Click);
            // 
            // frmSuruculer
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 450);
            Controls.Add(dgSuruculer);
            Controls.Add(toolStrip1);
            Name = "frmSuruculer";
            Text = "Sürücüler";
            Load += new System.EventHandler(frmSuruculer_Load);
            ((System.ComponentModel.ISupportInitialize)dgSuruculer).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DataGridView dgSuruculer;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbYeniSurucu;
        private ToolStripButton tsbResimEkle;
    }
}
