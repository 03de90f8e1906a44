using System.Windows.Forms;

namespace Sefer_Pro
{
    partial class frmSeferSimpleView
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
            panel1 = new Panel();
            rbYuklemeTarihi = new RadioButton();
            rbCekici = new RadioButton();
            panel2 = new Panel();
            dgNotlar = new DataGridView();
            txtNot = new TextBox();
            btnNotEkle = new Button();
            ((System.ComponentModel.ISupportInitialize)dgSeferler).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgNotlar).BeginInit();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // dgSeferler
            // 
            dgSeferler.AllowUserToAddRows = false;
            dgSeferler.BackgroundColor = System.Drawing.Color.White;
            dgSeferler.Dock = DockStyle.Fill;
            dgSeferler.Name = "dgSeferler";
            dgSeferler.ReadOnly = true;
            dgSeferler.RowHeadersVisible = false;
            dgSeferler.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgSeferler.TabIndex = 0;
            dgSeferler.SelectionChanged += new System.EventHandler(dgSeferler_SelectionChanged);
            // 
            // panel1
            // 
            panel1.Controls.Add(rbYuklemeTarihi);
            panel1.Controls.Add(rbCekici);
            panel1.Dock = DockStyle.Top;
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1000, 30);
            // 
            // rbYuklemeTarihi
            // 
            rbYuklemeTarihi.AutoSize = true;
            rbYuklemeTarihi.Checked = true;
            rbYuklemeTarihi.Location = new System.Drawing.Point(8, 7);
            rbYuklemeTarihi.Name = "rbYuklemeTarihi";
            rbYuklemeTarihi.Text = "Yükleme Tarihine Göre";
            rbYuklemeTarihi.CheckedChanged += new System.EventHandler(Sira_CheckedChanged);
            // 
            // rbCekici
            // 
            rbCekici.AutoSize = true;
            rbCekici.Location = new System.Drawing.Point(180, 7);
            rbCekici.Name = "rbCekici";
            rbCekici.Text = "Çekiciye Göre";
            rbCekici.CheckedChanged += new System.EventHandler(Sira_CheckedChanged);
            // 
            // panel2
            // 
            panel2.Controls.Add(dgNotlar);
            panel2.Controls.Add(txtNot);
            panel2.Controls.Add(btnNotEkle);
            panel2.Dock = DockStyle.Right;
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(350, 490);
            // 
            // dgNotlar
            // 
            dgNotlar.AllowUserToAddRows = false;
            dgNotlar.BackgroundColor = System.Drawing.Color.White;
            dgNotlar.Dock = DockStyle.Fill;
            dgNotlar.Name = "dgNotlar";
            dgNotlar.ReadOnly = true;
            dgNotlar.RowHeadersVisible = false;
            // 
            // txtNot
            // 
            txtNot.Dock = DockStyle.Bottom;
            txtNot.Multiline = true;
            txtNot.Name = "txtNot";
            txtNot.Size = new System.Drawing.Size(350, 60);
            // 
            // btnNotEkle
            // 
            btnNotEkle.Dock = DockStyle.Bottom;
            btnNotEkle.Name = "btnNotEkle";
            btnNotEkle.Size = new System.Drawing.Size(350, 25);
            btnNotEkle.Text = "Not Ekle";
            btnNotEkle.UseVisualStyleBackColor = true;
            btnNotEkle.Click += new System.EventHandler(btnNotEkle_Click);
            // 
            // frmSeferSimpleView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1000, 520);
            Controls.Add(dgSeferler);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Name = "frmSeferSimpleView";
            Text = "Aktif Seferler";
            Load += new System.EventHandler(frmSeferSimpleView_Load);
            ((System.ComponentModel.ISupportInitialize)dgSeferler).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgNotlar).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DataGridView dgSeferler;
        private Panel panel1;
        private RadioButton rbYuklemeTarihi;
        private RadioButton rbCekici;
        private Panel panel2;
        private DataGridView dgNotlar;
        private TextBox txtNot;
        private Button btnNotEkle;
    }
}
