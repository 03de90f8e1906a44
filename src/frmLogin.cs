/*
 * Checks the typed name and password with UserController.Authenticate. On success it stores the
 * user in Program.User before closing with OK, so that value is set whenever the dialog returns
 * OK.
 */
using System;
using System.Windows.Forms;

namespace Sefer_Pro
{
    public partial class frmLogin : Form
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnGiris_Click(object sender, EventArgs e)
        {
            User user = UserController.Authenticate(txtKullaniciAdi.Text, txtSifre.Text);
            if (user == null)
            {
                MessageBox.Show("Kullanıcı adı veya şifre hatalı.", "Giriş", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Program.User = user;
            DialogResult = DialogResult.OK;
        }
    }
}
