using System.Windows.Forms;

namespace Sefer_Pro
{
    partial class frmMasrafEkle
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
            label1 = new Label();
            txtMiktar = new TextBox();
            label2 = new Label();
            cmbPB = new ComboBox();
            label3 = new Label();
            txtDovizKuru = new TextBox();
            label4 = new Label();
            txtMasrafTipi = new TextBox();
            label5 = new Label();
            dtMasrafTarihi = new DateTimePicker();
            label6 = new Label();
            txtSurucu = new TextBox();
            label7 = new Label();
            txtCekici = new TextBox();
            label8 = new Label();
            txtKM = new TextBox();
            label9 = new Label();
            txtYakit = new TextBox();
            label10 = new Label();
            txtNotlar = new TextBox();
            btnTamam = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 15);
            label1.Name = "label1";
            label1.Text = "Miktar";
            // 
            // txtMiktar
            // 
            txtMiktar.Location = new System.Drawing.Point(100, 12);
            txtMiktar.Name = "txtMiktar";
            txtMiktar.Size = new System.Drawing.Size(200, 20);
            txtMiktar.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 41);
            label2.Name = "label2";
            label2.Text = "PB";
            // 
            // cmbPB
            // 
            cmbPB.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPB.Items.AddRange(new object[] { "TL", "USD", "EUR" });
            cmbPB.Location = new System.Drawing.Point(100, 38);
            cmbPB.Name = "cmbPB";
            cmbPB.Size = new System.Drawing.Size(200, 20);
            cmbPB.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(12, 67);
            label3.Name = "label3";
            label3.Text = "Döviz Kuru";
            // 
            // txtDovizKuru
            // 
            txtDovizKuru.Location = new System.Drawing.Point(100, 64);
            txtDovizKuru.Name = "txtDovizKuru";
            txtDovizKuru.Size = new System.Drawing.Size(200, 20);
            txtDovizKuru.TabIndex = 2;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(12, 93);
            label4.Name = "label4";
            label4.Text = "Masraf Tipi";
            // 
            // txtMasrafTipi
            // 
            txtMasrafTipi.Location = new System.Drawing.Point(100, 90);
            txtMasrafTipi.Name = "txtMasrafTipi";
            txtMasrafTipi.Size = new System.Drawing.Size(200, 20);
            txtMasrafTipi.TabIndex = 3;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(12, 119);
            label5.Name = "label5";
            label5.Text = "Masraf Tarihi";
            // 
            // dtMasrafTarihi
            // 
            dtMasrafTarihi.Location = new System.Drawing.Point(100, 116);
            dtMasrafTarihi.Name = "dtMasrafTarihi";
            dtMasrafTarihi.Size = new System.Drawing.Size(200, 20);
            dtMasrafTarihi.TabIndex = 4;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(12, 145);
            label6.Name = "label6";
            label6.Text = "Sürücü";
            // 
            // txtSurucu
            // 
            txtSurucu.Location = new System.Drawing.Point(100, 142);
            txtSurucu.Name = "txtSurucu";
            txtSurucu.Size = new System.Drawing.Size(200, 20);
            txtSurucu.TabIndex = 5;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(12, 171);
            label7.Name = "label7";
            label7.Text = "Çekici";
            // 
            // txtCekici
            // 
            txtCekici.Location = new System.Drawing.Point(100, 168);
            txtCekici.Name = "txtCekici";
            txtCekici.Size = new System.Drawing.Size(200, 20);
            txtCekici.TabIndex = 6;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(12, 197);
            label8.Name = "label8";
            label8.Text = "KM";
            // 
            // txtKM
            // 
            txtKM.Location = new System.Drawing.Point(100, 194);
            txtKM.Name = "txtKM";
            txtKM.Size = new System.Drawing.Size(200, 20);
            txtKM.TabIndex = 7;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(12, 223);
            label9.Name = "label9";
            label9.Text = "Yakıt";
            // 
            // txtYakit
            // 
            txtYakit.Location = new System.Drawing.Point(100, 220);
            txtYakit.Name = "txtYakit";
            txtYakit.Size = new System.Drawing.Size(200, 20);
            txtYakit.TabIndex = 8;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(12, 249);
            label10.Name = "label10";
            label10.Text = "Notlar";
            // 
            // txtNotlar
            // 
            txtNotlar.Location = new System.Drawing.Point(100, 246);
            txtNotlar.Name = "txtNotlar";
            txtNotlar.Size = new System.Drawing.Size(200, 20);
            txtNotlar.TabIndex = 9;
            // 
            // btnTamam
            // 
            btnTamam.Location = new System.Drawing.Point(225, 272);
            btnTamam.Name = "btnTamam";
            btnTamam.Size = new System.Drawing.Size(75, 23);
            btnTamam.TabIndex = 10;
            btnTamam.Text = "Tamam";
            btnTamam.UseVisualStyleBackColor = true;
            btnTamam.Click += new System.EventHandler(btnTamam_Click);
            // 
            // frmMasrafEkle
            // 
            AcceptButton = btnTamam;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(314, 307);
            Controls.Add(label1);
            Controls.Add(txtMiktar);
            Controls.Add(label2);
            Controls.Add(cmbPB);
            Controls.Add(label3);
            Controls.Add(txtDovizKuru);
            Controls.Add(label4);
            Controls.Add(txtMasrafTipi);
            Controls.Add(label5);
            Controls.Add(dtMasrafTarihi);
            Controls.Add(label6);
            Controls.Add(txtSurucu);
            Controls.Add(label7);
            Controls.Add(txtCekici);
            Controls.Add(label8);
            Controls.Add(txtKM);
            Controls.Add(label9);
            Controls.Add(txtYakit);
            Controls.Add(label10);
            Controls.Add(txtNotlar);
            Controls.Add(btnTamam);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmMasrafEkle";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label label1;
        private TextBox txtMiktar;
        private Label label2;
        private ComboBox cmbPB;
        private Label label3;
        private TextBox txtDovizKuru;
        private Label label4;
        private TextBox txtMasrafTipi;
        private Label label5;
        private DateTimePicker dtMasrafTarihi;
        private Label label6;
        private TextBox txtSurucu;
        private Label label7;
        private TextBox txtCekici;
        private Label label8;
        private TextBox txtKM;
        private Label label9;
        private TextBox txtYakit;
        private Label label10;
        private TextBox txtNotlar;
        private Button btnTamam;
    }
}
