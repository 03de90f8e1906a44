using System.Drawing;
using System.Windows.Forms;

namespace Sefer_Pro
{
    partial class frmReport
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReport));
            this.dgReport = new System.Windows.Forms.DataGridView();
            this.btnSaveToClipboardForExcel = new System.Windows.Forms.Button();
            this.btnOwnerKar = new System.Windows.Forms.Button();
            this.dtStart = new System.Windows.Forms.DateTimePicker();
            this.dtEnd = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtConsole = new System.Windows.Forms.TextBox();
            this.btnOwnerNavlun = new System.Windows.Forms.Button();
            this.btnCekiciReport = new System.Windows.Forms.Button();
            this.btnDorseReport = new System.Windows.Forms.Button();
            this.btnSurucuReport = new System.Windows.Forms.Button();
            this.chkMonthlyBased = new System.Windows.Forms.CheckBox();
            this.btnMonthlyBasedSeferCount = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbTedarikciNavlun = new System.Windows.Forms.RadioButton();
            this.rbNavlun = new System.Windows.Forms.RadioButton();
            this.rbFieldRevenue = new System.Windows.Forms.RadioButton();
            this.rbFieldCount = new System.Windows.Forms.RadioButton();
            this.btnOwnerReport = new System.Windows.Forms.Button();
            this.btnMusteriReport = new System.Windows.Forms.Button();
            this.rbYurtici = new System.Windows.Forms.RadioButton();
            this.rbYurtdisi = new System.Windows.Forms.RadioButton();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSaveReportToHTML = new System.Windows.Forms.ToolStripButton();
            this.tsbClearHTML = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgReport)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgReport
            // 
            this.dgReport.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgReport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgReport.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgReport.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgReport.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgReport.Location = new System.Drawing.Point(0, 0);
            this.dgReport.Name = "dgReport";
            this.dgReport.RowHeadersVisible = false;
            this.dgReport.RowTemplate.Height = 30;
            this.dgReport.Size = new System.Drawing.Size(440, 592);
            this.dgReport.TabIndex = 1;
            // 
            // btnSaveToClipboardForExcel
            // 
            this.btnSaveToClipboardForExcel.Location = new System.Drawing.Point(447, 563);
            this.btnSaveToClipboardForExcel.Name = "btnSaveToClipboardForExcel";
            this.btnSaveToClipboardForExcel.Size = new System.Drawing.Size(149, 23);
            this.btnSaveToClipboardForExcel.TabIndex = 2;
            this.btnSaveToClipboardForExcel.Text = "Excel İçin Hafızaya Al";
            this.btnSaveToClipboardForExcel.UseVisualStyleBackColor = true;
            this.btnSaveToClipboardForExcel.Click += new System.EventHandler(this.btnSaveToClipboardForExcel_Click);
            // 
            // btnOwnerKar
            // 
            this.btnOwnerKar.Location = new System.Drawing.Point(614, 442);
            this.btnOwnerKar.Name = "btnOwnerKar";
            this.btnOwnerKar.Size = new System.Drawing.Size(111, 23);
            this.btnOwnerKar.TabIndex = 2;
            this.btnOwnerKar.Text = "Kişi Kar Liste";
            this.btnOwnerKar.UseVisualStyleBackColor = true;
            this.btnOwnerKar.Visible = false;
            this.btnOwnerKar.Click += new System.EventHandler(this.btnOwnerKar_Click);
            // 
            // dtStart
            // 
            this.dtStart.Location = new System.Drawing.Point(537, 63);
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(200, 20);
            this.dtStart.TabIndex = 3;
            this.dtStart.Value = new System.DateTime(2022, 1, 1, 0, 0, 0, 0);
            // 
            // dtEnd
            // 
            this.dtEnd.Location = new System.Drawing.Point(537, 89);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(200, 20);
            this.dtEnd.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(469, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Bu Tarihten";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(478, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Bu Tarihe";
            // 
            // txtConsole
            // 
            this.txtConsole.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtConsole.Location = new System.Drawing.Point(0, 592);
            this.txtConsole.Multiline = true;
            this.txtConsole.Name = "txtConsole";
            this.txtConsole.Size = new System.Drawing.Size(1181, 63);
            this.txtConsole.TabIndex = 5;
            // 
            // btnOwnerNavlun
            // 
            this.btnOwnerNavlun.Location = new System.Drawing.Point(614, 464);
            this.btnOwnerNavlun.Name = "btnOwnerNavlun";
            this.btnOwnerNavlun.Size = new System.Drawing.Size(111, 23);
            this.btnOwnerNavlun.TabIndex = 2;
            this.btnOwnerNavlun.Text = "Kişi Navlun Liste";
            this.btnOwnerNavlun.UseVisualStyleBackColor = true;
            this.btnOwnerNavlun.Visible = false;
            this.btnOwnerNavlun.Click += new System.EventHandler(this.btnOwnerNavlun_Click);
            // 
            // btnCekiciReport
            // 
            this.btnCekiciReport.Location = new System.Drawing.Point(169, 60);
            this.btnCekiciReport.Name = "btnCekiciReport";
            this.btnCekiciReport.Size = new System.Drawing.Size(111, 23);
            this.btnCekiciReport.TabIndex = 2;
            this.btnCekiciReport.Text = "Çekici ";
            this.btnCekiciReport.UseVisualStyleBackColor = true;
            this.btnCekiciReport.Click += new System.EventHandler(this.btnCekiciSeferCount_Click);
            // 
            // btnDorseReport
            // 
            this.btnDorseReport.Location = new System.Drawing.Point(169, 89);
            this.btnDorseReport.Name = "btnDorseReport";
            this.btnDorseReport.Size = new System.Drawing.Size(111, 23);
            this.btnDorseReport.TabIndex = 2;
            this.btnDorseReport.Text = "Dorse";
            this.btnDorseReport.UseVisualStyleBackColor = true;
            this.btnDorseReport.Click += new System.EventHandler(this.btnDorseSeferCount_Click);
            // 
            // btnSurucuReport
            // 
            this.btnSurucuReport.Location = new System.Drawing.Point(169, 118);
            this.btnSurucuReport.Name = "btnSurucuReport";
            this.btnSurucuReport.Size = new System.Drawing.Size(111, 23);
            this.btnSurucuReport.TabIndex = 2;
            this.btnSurucuReport.Text = "Sürücü";
            this.btnSurucuReport.UseVisualStyleBackColor = true;
            this.btnSurucuReport.Click += new System.EventHandler(this.btnSurucuSeferCount_Click);
            // 
            // chkMonthlyBased
            // 
            this.chkMonthlyBased.AutoSize = true;
            this.chkMonthlyBased.Location = new System.Drawing.Point(18, 38);
            this.chkMonthlyBased.Name = "chkMonthlyBased";
            this.chkMonthlyBased.Size = new System.Drawing.Size(101, 18);
            this.chkMonthlyBased.TabIndex = 6;
            this.chkMonthlyBased.Text = "AYLIK BAZDA";
            this.chkMonthlyBased.UseVisualStyleBackColor = true;
            // 
            // btnMonthlyBasedSeferCount
            // 
            this.btnMonthlyBasedSeferCount.Location = new System.Drawing.Point(455, 331);
            this.btnMonthlyBasedSeferCount.Name = "btnMonthlyBasedSeferCount";
            this.btnMonthlyBasedSeferCount.Size = new System.Drawing.Size(111, 23);
            this.btnMonthlyBasedSeferCount.TabIndex = 2;
            this.btnMonthlyBasedSeferCount.Text = "Aylık Sefer Sayısı";
            this.btnMonthlyBasedSeferCount.UseVisualStyleBackColor = true;
            this.btnMonthlyBasedSeferCount.Click += new System.EventHandler(this.btnMonthlyBasedSeferCount_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(455, 361);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Baştan beri tüm seferler.";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbTedarikciNavlun);
            this.groupBox1.Controls.Add(this.rbNavlun);
            this.groupBox1.Controls.Add(this.rbFieldRevenue);
            this.groupBox1.Controls.Add(this.rbFieldCount);
            this.groupBox1.Controls.Add(this.btnOwnerReport);
            this.groupBox1.Controls.Add(this.btnCekiciReport);
            this.groupBox1.Controls.Add(this.btnDorseReport);
            this.groupBox1.Controls.Add(this.chkMonthlyBased);
            this.groupBox1.Controls.Add(this.btnMusteriReport);
            this.groupBox1.Controls.Add(this.btnSurucuReport);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox1.Location = new System.Drawing.Point(447, 133);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(314, 182);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "BU TARİH ARALIĞINDA SEFERLER İÇİN";
            // 
            // rbTedarikciNavlun
            // 
            this.rbTedarikciNavlun.AutoSize = true;
            this.rbTedarikciNavlun.Location = new System.Drawing.Point(18, 136);
            this.rbTedarikciNavlun.Name = "rbTedarikciNavlun";
            this.rbTedarikciNavlun.Size = new System.Drawing.Size(120, 18);
            this.rbTedarikciNavlun.TabIndex = 7;
            this.rbTedarikciNavlun.TabStop = true;
            this.rbTedarikciNavlun.Text = "Tedarikçi Navlunu";
            this.rbTedarikciNavlun.UseVisualStyleBackColor = true;
            // 
            // rbNavlun
            // 
            this.rbNavlun.AutoSize = true;
            this.rbNavlun.Location = new System.Drawing.Point(18, 113);
            this.rbNavlun.Name = "rbNavlun";
            this.rbNavlun.Size = new System.Drawing.Size(61, 18);
            this.rbNavlun.TabIndex = 7;
            this.rbNavlun.TabStop = true;
            this.rbNavlun.Text = "Navlun";
            this.rbNavlun.UseVisualStyleBackColor = true;
            // 
            // rbFieldRevenue
            // 
            this.rbFieldRevenue.AutoSize = true;
            this.rbFieldRevenue.Location = new System.Drawing.Point(18, 90);
            this.rbFieldRevenue.Name = "rbFieldRevenue";
            this.rbFieldRevenue.Size = new System.Drawing.Size(42, 18);
            this.rbFieldRevenue.TabIndex = 7;
            this.rbFieldRevenue.TabStop = true;
            this.rbFieldRevenue.Text = "Kar";
            this.rbFieldRevenue.UseVisualStyleBackColor = true;
            // 
            // rbFieldCount
            // 
            this.rbFieldCount.AutoSize = true;
            this.rbFieldCount.Checked = true;
            this.rbFieldCount.Location = new System.Drawing.Point(18, 66);
            this.rbFieldCount.Name = "rbFieldCount";
            this.rbFieldCount.Size = new System.Drawing.Size(52, 18);
            this.rbFieldCount.TabIndex = 7;
            this.rbFieldCount.TabStop = true;
            this.rbFieldCount.Text = "Adet";
            this.rbFieldCount.UseVisualStyleBackColor = true;
            // 
            // btnOwnerReport
            // 
            this.btnOwnerReport.Location = new System.Drawing.Point(169, 31);
            this.btnOwnerReport.Name = "btnOwnerReport";
            this.btnOwnerReport.Size = new System.Drawing.Size(111, 23);
            this.btnOwnerReport.TabIndex = 2;
            this.btnOwnerReport.Text = "Kişi";
            this.btnOwnerReport.UseVisualStyleBackColor = true;
            this.btnOwnerReport.Click += new System.EventHandler(this.btnOwnerReport_Click);
            // 
            // btnMusteriReport
            // 
            this.btnMusteriReport.Location = new System.Drawing.Point(169, 147);
            this.btnMusteriReport.Name = "btnMusteriReport";
            this.btnMusteriReport.Size = new System.Drawing.Size(111, 23);
            this.btnMusteriReport.TabIndex = 2;
            this.btnMusteriReport.Text = "Müşteri";
            this.btnMusteriReport.UseVisualStyleBackColor = true;
            this.btnMusteriReport.Click += new System.EventHandler(this.btnMusteriReport_Click);
            // 
            // rbYurtici
            // 
            this.rbYurtici.AutoSize = true;
            this.rbYurtici.Location = new System.Drawing.Point(570, 30);
            this.rbYurtici.Name = "rbYurtici";
            this.rbYurtici.Size = new System.Drawing.Size(54, 17);
            this.rbYurtici.TabIndex = 10;
            this.rbYurtici.TabStop = true;
            this.rbYurtici.Text = "Yurtiçi";
            this.rbYurtici.UseVisualStyleBackColor = true;
            // 
            // rbYurtdisi
            // 
            this.rbYurtdisi.AutoSize = true;
            this.rbYurtdisi.Location = new System.Drawing.Point(636, 30);
            this.rbYurtdisi.Name = "rbYurtdisi";
            this.rbYurtdisi.Size = new System.Drawing.Size(59, 17);
            this.rbYurtdisi.TabIndex = 10;
            this.rbYurtdisi.TabStop = true;
            this.rbYurtdisi.Text = "Yurtdışı";
            this.rbYurtdisi.UseVisualStyleBackColor = true;
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Checked = true;
            this.rbAll.Location = new System.Drawing.Point(495, 30);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(52, 17);
            this.rbAll.TabIndex = 10;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "Tümü";
            this.rbAll.UseVisualStyleBackColor = true;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 25);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(414, 567);
            this.webBrowser1.TabIndex = 11;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.webBrowser1);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(767, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(414, 592);
            this.panel1.TabIndex = 12;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSaveReportToHTML,
            this.tsbClearHTML});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(414, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbSaveReportToHTML
            // 
            this.tsbSaveReportToHTML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSaveReportToHTML.Image = ((System.Drawing.Image)(resources.GetObject("tsbSaveReportToHTML.Image")));
            this.tsbSaveReportToHTML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveReportToHTML.Name = "tsbSaveReportToHTML";
            this.tsbSaveReportToHTML.Size = new System.Drawing.Size(88, 22);
            this.tsbSaveReportToHTML.Text = "Raporu Kaydet";
            this.tsbSaveReportToHTML.Click += new System.EventHandler(this.tsbSaveReportToHTML_Click);
            // 
            // tsbClearHTML
            // 
            this.tsbClearHTML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbClearHTML.Image = ((System.Drawing.Image)(resources.GetObject("tsbClearHTML.Image")));
            this.tsbClearHTML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClearHTML.Name = "tsbClearHTML";
            this.tsbClearHTML.Size = new System.Drawing.Size(50, 22);
            this.tsbClearHTML.Text = "Temizle";
            this.tsbClearHTML.Click += new System.EventHandler(this.tsbClearHTML_Click);
            // 
            // frmReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Linen;
            this.ClientSize = new System.Drawing.Size(1181, 655);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.rbYurtdisi);
            this.Controls.Add(this.rbAll);
            this.Controls.Add(this.rbYurtici);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dgReport);
            this.Controls.Add(this.txtConsole);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtEnd);
            this.Controls.Add(this.dtStart);
            this.Controls.Add(this.btnMonthlyBasedSeferCount);
            this.Controls.Add(this.btnOwnerNavlun);
            this.Controls.Add(this.btnOwnerKar);
            this.Controls.Add(this.btnSaveToClipboardForExcel);
            this.Name = "frmReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RAPORLAMA";
            ((System.ComponentModel.ISupportInitialize)(this.dgReport)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgReport;
        private System.Windows.Forms.Button btnSaveToClipboardForExcel;
        private System.Windows.Forms.Button btnOwnerKar;
        private System.Windows.Forms.DateTimePicker dtStart;
        private System.Windows.Forms.DateTimePicker dtEnd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtConsole;
        private System.Windows.Forms.Button btnOwnerNavlun;
        private System.Windows.Forms.Button btnCekiciReport;
        private System.Windows.Forms.Button btnDorseReport;
        private System.Windows.Forms.Button btnSurucuReport;
        private System.Windows.Forms.CheckBox chkMonthlyBased;
        private System.Windows.Forms.Button btnMonthlyBasedSeferCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbFieldRevenue;
        private System.Windows.Forms.RadioButton rbFieldCount;
        private System.Windows.Forms.RadioButton rbYurtici;
        private System.Windows.Forms.RadioButton rbYurtdisi;
        private System.Windows.Forms.RadioButton rbAll;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.RadioButton rbNavlun;
        private System.Windows.Forms.RadioButton rbTedarikciNavlun;
        private Button btnOwnerReport;
        private Button btnMusteriReport;
        private Panel panel1;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbSaveReportToHTML;
        private ToolStripButton tsbClearHTML;
    }
}
