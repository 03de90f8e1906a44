using System.Windows.Forms;

namespace Sefer_Pro
{
    partial class frmCekiciler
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
            dgCekiciler = new DataGridView();
            toolStrip1 = new ToolStrip();
            tsbYeniCekici = new ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)dgCekiciler).BeginInit();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // dgCekiciler
            // 
            dgCekiciler.AllowUserToAddRows = false;
            dgCekiciler.BackgroundColor = System.Drawing.Color.White;
            dgCekiciler.Dock = DockStyle.Fill;
            dgCekiciler.Name = "dgCekiciler";
            dgCekiciler.RowHeadersVisible = false;
            dgCekiciler.TabIndex = 1;
            dgCekiciler.CellEndEdit += new DataGridViewCellEventHandler(dgCekiciler_CellEndEdit);
            // 
            // toolStrip1
            // 
            toolStrip1.Items.AddRange(new ToolStripItem[] { tsbYeniCekici });
            toolStrip1.Name = "toolStrip1";
            toolStrip1.TabIndex = 0;
            // 
            // tsbYeniCekici
            // 
            tsbYeniCekici.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbYeniCekici.Name = "tsbYeniCekici";
            tsbYeniCekici.Text = "Yeni Çekici";
            tsbYeniCekici.Click += new System.EventHandler(tsbYeniCekici_Click);
            // 
            // frmCekiciler
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(400, 400);
            Controls.Add(dgCekiciler);
            Controls.Add(toolStrip1);
            Name = "frmCekiciler";
            Text = "Çekiciler";
            Load += new System.EventHandler(frmCekiciler_Load);
            ((System.ComponentModel.ISupportInitialize)dgCekiciler).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DataGridView dgCekiciler;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbYeniCekici;
    }
}
