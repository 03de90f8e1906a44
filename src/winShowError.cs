using System.Windows.Forms;

namespace Sefer_Pro
{
    /// <summary>
    /// Shows where an error happened, its message and the SQL or other detail behind it.
    /// </summary>
    public partial class winShowError : Form
    {
        public winShowError(string errorPoint, string errorMessage, string errorInfo)
        {
            InitializeComponent();
            txtErrorPoint.Text = errorPoint;
            txtErrorMessage.Text = errorMessage;
            txtErrorInfo.Text = errorInfo;
        }
    }
}
