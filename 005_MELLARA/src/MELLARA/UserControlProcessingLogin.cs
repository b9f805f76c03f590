/*
 * Shows a logo and a Cancel button while a login runs elsewhere, and lets the user cancel it by
 * clicking the button or pressing Escape. Every cancel path goes through CancelLogin, which aborts
 * the shared LoginOperation.Loginthread if it is still alive and then sends a login message with
 * text from the string table.
 */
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
            // The message below is sent even when the thread has already finished.
            if (LoginOperation.Loginthread.IsAlive)
            {
                LoginOperation.Loginthread.Abort();
            }
            com.mellara.@global.MsgDef.SendLoginMessage(StringTable.ReadString(2412));
        }

        private void PictureBoxLogo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // The logo, the button and the control each check for Escape, so it cancels wherever
            // focus is.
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
            // The base class is disposed even when disposing is false.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended during setup. The 228-pixel logo docks at the top, and the button
        /// spans 265 to 330 within the control's 367-pixel height.
        /// </summary>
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
