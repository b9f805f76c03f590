using MellaraApp;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MELLARA
{
    public class UserControlProcessingLogin : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBoxLogo;
        private Button buttonCancel;

        public UserControlProcessingLogin()
        {
            InitializeComponent();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            CancelLogin();
        }

        private void CancelLogin()
        {
            // The abort is only attempted while the thread still runs, but the cancel message is
            // always sent.
            if (LoginOperation.Loginthread.IsAlive)
            {
                LoginOperation.Loginthread.Abort();
            }
            com.mellara.@global.MsgDef.SendLoginMessage(StringTable.ReadString(2412));
        }

        private void PictureBoxLogo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // 27 is the Escape key code; the logo, the button and the control each check it, so
            // Escape cancels wherever focus is.
            if (e.KeyValue == (int)Keys.Escape)
            {
                CancelLogin();
            }
        }

        private void UserControlProcessingLogin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                CancelLogin();
            }
        }

        private void ButtonCancel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                CancelLogin();
            }
        }

        ///<summary>clean up all the resources that are being used.</summary>
        ///<param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pictureBoxLogo = new PictureBox();
            buttonCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)pictureBoxLogo).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxLogo
            // 
            pictureBoxLogo.Dock = DockStyle.Top;
            pictureBoxLogo.Image = ImageResources.favicon;
            pictureBoxLogo.Location = new Point(0, 0);
            pictureBoxLogo.Name = StringTable.ReadString(2825);
            pictureBoxLogo.Size = new Size(238, 228);
            pictureBoxLogo.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBoxLogo.TabIndex = 0;
            pictureBoxLogo.TabStop = false;
            pictureBoxLogo.PreviewKeyDown += new PreviewKeyDownEventHandler(PictureBoxLogo_PreviewKeyDown);
            // 
            // buttonCancel
            // 
            buttonCancel.Font = new Font(StringTable.ReadString(2848), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            buttonCancel.Location = new Point(62, 265);
            buttonCancel.Name = StringTable.ReadString(2861);
            buttonCancel.Size = new Size(105, 65);
            buttonCancel.TabIndex = 1;
            buttonCancel.Text = StringTable.ReadString(2902);
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += new System.EventHandler(ButtonCancel_Click);
            buttonCancel.KeyPress += new KeyPressEventHandler(ButtonCancel_KeyPress);
            // 
            // UserControlProcessingLogin
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(buttonCancel);
            this.Controls.Add(pictureBoxLogo);
            this.Name = StringTable.ReadString(2915);
            this.Size = new Size(238, 367);
            this.KeyPress += new KeyPressEventHandler(UserControlProcessingLogin_KeyPress);
            ((System.ComponentModel.ISupportInitialize)pictureBoxLogo).EndInit();
            this.ResumeLayout(false);
        }
    }
}

namespace MellaraApp
{
    internal class StringTable
    {
        internal static readonly byte[] ResourceBytes;

        /// <summary>
        /// Runs once, before the first ReadString call, so every lookup sees the decoded table.
        /// </summary>
        static StringTable()
        {
            if (ResourceBytes == null)
            {
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                string resourceName = assembly.GetName().Name + assembly.GetName().Name;
                System.IO.Stream stream = assembly.GetManifestResourceStream(resourceName);
                ResourceBytes = PayloadDecoder.DecodePayload(stream);
            }
        }

        /// <summary>Given a token, returns the interned string.</summary>
        internal static string ReadString(int token)
        {
            int length;
            // The first byte of an entry gives its width: a clear top bit means a one-byte length
            // of 0 to 127.
            if ((ResourceBytes[token] & 128) == 0)
            {
                length = ResourceBytes[token];
                token += 1;
            }
            else if ((ResourceBytes[token] & 64) == 0)
            {
                // Top bits 10 mean a two-byte length of up to 14 bits; for example, bytes 0x81
                // 0x02 give 258.
                length = ((ResourceBytes[token] & ~128) << 8) | ResourceBytes[token + 1];
                token += 2;
            }
            else
            {
                // Top bits 11 mean a four-byte length; the two flag bits are masked off the first
                // byte.
                length = ((ResourceBytes[token] & ~192) << 24) | (ResourceBytes[token + 1] << 16) | (ResourceBytes[token + 2] << 8) | ResourceBytes[token + 3];
                token += 4;
            }
            // An entry with zero length returns an empty string without decoding.
            if (length < 1)
                return string.Empty;
            System.Text.Encoding encoding = System.Text.Encoding.Unicode;
            // The length counts bytes of UTF-16 text, so 258 bytes decode to 129 characters.
            string value = encoding.GetString(ResourceBytes, token, length);
            // Interning makes repeated reads of the same token return one shared instance.
            return string.Intern(value);
        }
    }
}
