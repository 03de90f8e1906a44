/*
 * Collects one GelirGider line for a trip, converts its amount to lira and inserts it, then closes
 * with OK. The trip ID and the income flag come from the constructor and cannot be edited, while
 * driver and tractor arrive prefilled but editable.
 */
using System;
using System.Windows.Forms;

namespace Sefer_Pro
{
    /// <summary>
    /// Adds one income (gelir 1) or expense (gelir 0) line to a trip.
    /// </summary>
    public partial class frmMasrafEkle : Form
    {
        int _seferID;
        int _gelir;

        public frmMasrafEkle(int seferID, int gelir, string surucu, string cekici)
        {
            _seferID = seferID;
            _gelir = gelir;
            InitializeComponent();
            Text = gelir == 1 ? "Gelir Ekle" : "Masraf Ekle";
            txtSurucu.Text = surucu;
            txtCekici.Text = cekici;
            // Index 0 is TL, so a new line starts in lira and needs no rate.
            cmbPB.SelectedIndex = 0;
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            // TryParse uses the current culture, so the decimal separator follows the system
            // settings.
            if (!double.TryParse(txtMiktar.Text, out double miktar))
            {
                MessageBox.Show("Miktar bir sayı olmalı.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A TL amount as it is, any other amount times the rate, which must then be a number.
            if (!double.TryParse(txtDovizKuru.Text, out double kur) && cmbPB.Text != "TL")
            {
                MessageBox.Show("Döviz kuru bir sayı olmalı.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Example: 150 USD at 32.456 gives 4868.4 as MiktarTL, while 150 TL gives 150 whatever
            // the rate box holds. With TL and an unreadable rate, kur is 0 and is stored as
            // DovizKuru.
            GelirGider gg = new GelirGider
            {
                SeferID = _seferID,
                Gelir = _gelir,
                Miktar = miktar,
                PB = cmbPB.Text,
                DovizKuru = kur,
                MiktarTL = Math.Round(cmbPB.Text == "TL" ? miktar : miktar * kur, 2),
                Surucu = txtSurucu.Text,
                Cekici = txtCekici.Text,
                KM = txtKM.Text,
                Yakit = txtYakit.Text,
                MasrafTipi = txtMasrafTipi.Text,
                MasrafTarihi = dtMasrafTarihi.Value.ToString("yyyy-MM-dd"),
                Notlar = txtNotlar.Text
            };
            gg.Insert();
            DialogResult = DialogResult.OK;
        }
    }
}
