using System.Windows.Forms;

namespace Sefer_Pro
{
    partial class frmMasraflar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMasraflar));
            dgMasraflar = new DataGridView();
            toolStrip2 = new ToolStrip();
            tsbMasrafEkle = new ToolStripButton();
            tsbGelirEkle = new ToolStripButton();
            statusStrip1 = new StatusStrip();
            lblTotal = new ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)dgMasraflar).BeginInit();
            toolStrip2.SuspendLayout();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // dgMasraflar
            // 
            dgMasraflar.AllowUserToAddRows = false;
            dgMasraflar.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle { BackColor = System.Drawing.Color.WhiteSmoke };
            dgMasraflar.BackgroundColor = System.Drawing.Color.White;
            dgMasraflar.BorderStyle = BorderStyle.None;
            dgMasraflar.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgMasraflar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMasraflar.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleLeft, BackColor = System.Drawing.SystemColors.Window, Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162), ForeColor = System.Drawing.SystemColors.ControlText, SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = DataGridViewTriState.False };
            dgMasraflar.Dock = DockStyle.Fill;
            dgMasraflar.Location = new System.Drawing.Point(0, 25);
            dgMasraflar.Name = "dgMasraflar";
            dgMasraflar.RowHeadersVisible = false;
            dgMasraflar.Size = new System.Drawing.Size(1082, 514);
            dgMasraflar.TabIndex = 3;
            dgMasraflar.Tag = "GELIR_GIDER";
            dgMasraflar.CellEndEdit += new DataGridViewCellEventHandler(dgMasraflar_CellEndEdit);
            dgMasraflar.RowPrePaint += new DataGridViewRowPrePaintEventHandler(dgMasraflar_RowPrePaint);

            // 
            // toolStrip2
            // 
            toolStrip2.Items.AddRange(new ToolStripItem[] { tsbMasrafEkle, tsbGelirEkle });
            toolStrip2.Location = new System.Drawing.Point(0, 0);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new System.Drawing.Size(1082, 25);
            toolStrip2.TabIndex = 2;
            toolStrip2.Text = "toolStrip2";
            // 
            // tsbMasrafEkle
            // 
            tsbMasrafEkle.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbMasrafEkle.Image = (System.Drawing.Image)resources.GetObject("tsbMasrafEkle.Image");
            tsbMasrafEkle.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbMasrafEkle.Name = "tsbMasrafEkle";
            tsbMasrafEkle.Size = new System.Drawing.Size(71, 22);
            tsbMasrafEkle.Text = "Masraf Ekle";
            tsbMasrafEkle.Click += new System.EventHandler(tsbMasrafEkle_Click);
            // 
            // tsbGelirEkle
            // 
            tsbGelirEkle.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbGelirEkle.Image = (System.Drawing.Image)resources.GetObject("tsbGelirEkle.Image");
            tsbGelirEkle.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbGelirEkle.Name = "tsbGelirEkle";
            tsbGelirEkle.Size = new System.Drawing.Size(59, 22);
            tsbGelirEkle.Text = "Gelir Ekle";
            tsbGelirEkle.Click += new System.EventHandler(tsbGelirEkle_Click);
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { lblTotal });
            statusStrip1.Location = new System.Drawing.Point(0, 539);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(1082, 22);
            statusStrip1.TabIndex = 4;
            statusStrip1.Text = "statusStrip1";
            // 
            // lblTotal
            // 
            lblTotal.Name = "lblTotal";
            lblTotal.Size = new System.Drawing.Size(16, 17);
            lblTotal.Text = "...";
            // 
            // frmMasraflar
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(1082, 561);
            Controls.Add(dgMasraflar);
            Controls.Add(statusStrip1);
            Controls.Add(toolStrip2);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "frmMasraflar";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Masraflar";
            Load += new System.EventHandler(frmMasraflar_Load);
            ((System.ComponentModel.ISupportInitialize)dgMasraflar).EndInit();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

        private DataGridView dgMasraflar;
        private ToolStrip toolStrip2;
        private ToolStripButton tsbMasrafEkle;
        private ToolStripButton tsbGelirEkle;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblTotal;
    }
}
