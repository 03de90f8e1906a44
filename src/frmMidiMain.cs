/*
 * Acts as the MDI container: each menu handler builds a new child form, makes this form its
 * MdiParent and shows it, so repeated clicks open extra instances instead of reusing one.
 */
using System;
using System.Windows.Forms;

namespace Sefer_Pro
{
    public partial class frmMidiMain : Form
    {
        public frmMidiMain()
        {
            InitializeComponent();
        }

        private void miSuruculer_Click(object sender, EventArgs e)
        {
            frmSuruculer f = new frmSuruculer();
            // Setting MdiParent before Show opens the child inside this container rather than as a
            // separate top-level window.
            f.MdiParent = this;
            f.Show();
        }

        private void miCekiciler_Click(object sender, EventArgs e)
        {
            frmCekiciler f = new frmCekiciler();
            f.MdiParent = this;
            f.Show();
        }

        private void seferlerGörünüm1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMain f = new frmMain();
            f.MdiParent = this;
            f.Show();
        }

        private void miSeferler2_Click(object sender, EventArgs e)
        {
            frmSeferSimpleView f = new frmSeferSimpleView();
            f.MdiParent = this;
            f.Show();
        }
    }
}
