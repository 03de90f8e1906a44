using System.Windows.Forms;

namespace Sefer_Pro
{
    partial class frmMidiMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            menuStrip1 = new MenuStrip();
            dosyaToolStripMenuItem = new ToolStripMenuItem();
            miSuruculer = new ToolStripMenuItem();
            miCekiciler = new ToolStripMenuItem();
            dorselerToolStripMenuItem = new ToolStripMenuItem();
            hakkındaToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            seferlerGörünüm1ToolStripMenuItem = new ToolStripMenuItem();
            miSeferler2 = new ToolStripMenuItem();
            menuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new ToolStripItem[] { dosyaToolStripMenuItem, hakkındaToolStripMenuItem });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(1129, 24);
            menuStrip1.TabIndex = 1;
            menuStrip1.Text = "menuStrip1";
            // 
            // dosyaToolStripMenuItem
            // 
            dosyaToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { miSuruculer, miCekiciler, dorselerToolStripMenuItem, toolStripSeparator1, seferlerGörünüm1ToolStripMenuItem, miSeferler2 });
            dosyaToolStripMenuItem.Name = "dosyaToolStripMenuItem";
            dosyaToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            dosyaToolStripMenuItem.Text = "Dosya";
            // 
            // miSuruculer
            // 
            miSuruculer.Name = "miSuruculer";
            miSuruculer.Size = new System.Drawing.Size(180, 22);
            miSuruculer.Text = "Sürücüler";
            miSuruculer.Click += new System.EventHandler(miSuruculer_Click);
            // 
            // miCekiciler
            // 
            miCekiciler.Name = "miCekiciler";
            miCekiciler.Size = new System.Drawing.Size(180, 22);
            miCekiciler.Text = "Çekiciler";
            miCekiciler.Click += new System.EventHandler(miCekiciler_Click);
            // 
            // dorselerToolStripMenuItem
            // 
            dorselerToolStripMenuItem.Name = "dorselerToolStripMenuItem";
            dorselerToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            dorselerToolStripMenuItem.Text = "Dorseler";
            // 
            // hakkındaToolStripMenuItem
            // 
            hakkındaToolStripMenuItem.Name = "hakkındaToolStripMenuItem";
            hakkındaToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            hakkındaToolStripMenuItem.Text = "Hakkında";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // seferlerGörünüm1ToolStripMenuItem
            // 
            seferlerGörünüm1ToolStripMenuItem.Name = "seferlerGörünüm1ToolStripMenuItem";
            seferlerGörünüm1ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            seferlerGörünüm1ToolStripMenuItem.Text = "Seferler Görünüm 1";
            seferlerGörünüm1ToolStripMenuItem.Click += new System.EventHandler(seferlerGörünüm1ToolStripMenuItem_Click);
            // 
            // miSeferler2
            // 
            miSeferler2.Name = "miSeferler2";
            miSeferler2.Size = new System.Drawing.Size(180, 22);
            miSeferler2.Text = "Seferler Görünüm 2";
            miSeferler2.Click += new System.EventHandler(miSeferler2_Click);
            // 
            // frmMidiMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1129, 604);
            Controls.Add(menuStrip1);
            IsMdiContainer = true;
            MainMenuStrip = menuStrip1;
            Name = "frmMidiMain";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "frmMidiMain";
            WindowState = FormWindowState.Maximized;
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private MenuStrip menuStrip1;
        private ToolStripMenuItem dosyaToolStripMenuItem;
        private ToolStripMenuItem miSuruculer;
        private ToolStripMenuItem miCekiciler;
        private ToolStripMenuItem dorselerToolStripMenuItem;
        private ToolStripMenuItem hakkındaToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem seferlerGörünüm1ToolStripMenuItem;
        private ToolStripMenuItem miSeferler2;
    }
}
