using System;
using System.Drawing;
using System.Windows.Forms;
using com.mellara.application;

namespace MELLARA
{
    /// <summary>
    /// Shown after a file is encrypted: the original and the protected file, and a button that
    /// opens the authorization page for the new document.
    /// </summary>
    public class frmAuthorization : Form
    {
        private Label lblOriginal = new Label();
        private Label lblProtected = new Label();
        private Button buttonAuthorization = new Button();

        public frmAuthorization()
        {
            Text = "文件授权";
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(378, 175);
            lblOriginal.SetBounds(17, 13, 351, 43);
            lblOriginal.Text = frmEncryption.Original;
            lblProtected.SetBounds(17, 77, 351, 44);
            lblProtected.Text = frmEncryption.Protected;
            buttonAuthorization.SetBounds(150, 142, 75, 30);
            buttonAuthorization.Text = "授权";
            buttonAuthorization.Click += new EventHandler(buttonAuthorization_Click);
            Controls.AddRange(new Control[] { lblOriginal, lblProtected, buttonAuthorization });
        }

        private void buttonAuthorization_Click(object sender, EventArgs e)
        {
            ExternalURI.OpenFunctionAuthorization(frmEncryption.strEncryptionDocumentMarker);
        }
    }
}
