using System.Windows.Forms;

namespace Sefer_Pro
{
    partial class winShowError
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
            txtErrorPoint = new TextBox();
            txtErrorMessage = new TextBox();
            txtErrorInfo = new TextBox();
            SuspendLayout();
            // 
            // txtErrorPoint
            // 
            txtErrorPoint.Dock = DockStyle.Top;
            txtErrorPoint.Name = "txtErrorPoint";
            txtErrorPoint.ReadOnly = true;
            // 
            // txtErrorMessage
            // 
            txtErrorMessage.Dock = DockStyle.Fill;
            txtErrorMessage.Multiline = true;
            txtErrorMessage.Name = "txtErrorMessage";
            txtErrorMessage.ReadOnly = true;
            txtErrorMessage.ScrollBars = ScrollBars.Both;
            // 
            // txtErrorInfo
            // 
            txtErrorInfo.Dock = DockStyle.Bottom;
            txtErrorInfo.Multiline = true;
            txtErrorInfo.Name = "txtErrorInfo";
            txtErrorInfo.ReadOnly = true;
            txtErrorInfo.Size = new System.Drawing.Size(600, 80);
            // 
            // winShowError
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(600, 360);
            Controls.Add(txtErrorMessage);
            Controls.Add(txtErrorInfo);
            Controls.Add(txtErrorPoint);
            Name = "winShowError";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Hata";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private TextBox txtErrorPoint;
        private TextBox txtErrorMessage;
        private TextBox txtErrorInfo;
    }
}
