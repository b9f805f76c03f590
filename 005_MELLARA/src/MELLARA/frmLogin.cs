using System;
using System.Drawing;
using System.Windows.Forms;
using com.mellara.@global;
using InternalServices.Office;

namespace MELLARA
{
    /// <summary>
    /// Main form: logs the user in, keeps the keyboard hook, shows the tray icon and its menu and
    /// deletes the decrypted temporary documents that the add-ins have closed.
    /// </summary>
    public class frmLogin : Form
    {
        public static bool bMonitorClipboard = true;
        private HookKeyboard hookKeyboard;
        private Label lblLoginEmail = new Label();
        private TextBox txtLoginEmail = new TextBox();
        private Label lblPassword = new Label();
        private TextBox txtPassword = new TextBox();
        private Button buttonLogin = new Button();
        private UserControlProcessingLogin processingLogin = new UserControlProcessingLogin();
        private NotifyIcon NotifyICONOnTray = new NotifyIcon();
        private ContextMenuStrip NotifyIconContextMenu = new ContextMenuStrip();
        private Timer timerProcessingLogin = new Timer();
        private Timer timerAsycDeletedDocumentMonitor = new Timer();
        private Icon[] onLoginIcons = { FormLogin.OnLogin1, FormLogin.OnLogin2, FormLogin.OnLogin3, FormLogin.OnLogin4 };
        private int iOnLoginIcon = 0;

        public frmLogin()
        {
            hookKeyboard = new HookKeyboard();
            Text = "文档保护及完整性审查系统(MELLARA)";
            Icon = FormLogin.BeforeLogin;
            ClientSize = new Size(238, 367);
            lblLoginEmail.SetBounds(20, 80, 198, 18);
            lblLoginEmail.Text = "邮箱";
            txtLoginEmail.SetBounds(20, 100, 198, 21);
            lblPassword.SetBounds(20, 140, 198, 18);
            lblPassword.Text = "密码";
            txtPassword.SetBounds(20, 160, 198, 21);
            txtPassword.UseSystemPasswordChar = true;
            buttonLogin.SetBounds(62, 265, 105, 65);
            buttonLogin.Text = "登录";
            buttonLogin.Click += new EventHandler(buttonLogin_Click);
            processingLogin.Visible = false;
            Controls.AddRange(new Control[] { processingLogin, lblLoginEmail, txtLoginEmail, lblPassword, txtPassword, buttonLogin });
            NotifyIconContextMenu.Items.Add("加密文件", null, new EventHandler(menuEncryption_Click));
            NotifyIconContextMenu.Items.Add("退出", null, new EventHandler(menuExit_Click));
            NotifyICONOnTray.Icon = FormLogin.NotifyICONOnTray_Icon;
            NotifyICONOnTray.ContextMenuStrip = NotifyIconContextMenu;
            NotifyICONOnTray.Visible = true;
            timerProcessingLogin.Interval = 300;
            timerProcessingLogin.Tick += new EventHandler(timerProcessingLogin_Tick);
            timerAsycDeletedDocumentMonitor.Interval = 5000;
            timerAsycDeletedDocumentMonitor.Tick += new EventHandler(timerAsycDeletedDocumentMonitor_Tick);
            timerAsycDeletedDocumentMonitor.Start();
        }

        private void buttonLogin_Click(object sender, EventArgs e)
        {
            processingLogin.Visible = true;
            processingLogin.BringToFront();
            new LoginOperation().Login(txtLoginEmail.Text, txtPassword.Text);
            timerProcessingLogin.Start();
        }

        private void timerProcessingLogin_Tick(object sender, EventArgs e)
        {
            // The tray icon turns while the login thread runs, then shows whether the user is in.
            if (LoginOperation.Loginthread.IsAlive)
            {
                NotifyICONOnTray.Icon = onLoginIcons[iOnLoginIcon++ % onLoginIcons.Length];
                return;
            }
            timerProcessingLogin.Stop();
            processingLogin.Visible = false;
            NotifyICONOnTray.Icon = User.GetInstance().usermarker.Length > 5 ? FormLogin.AfterLogin : FormLogin.BeforeLogin;
        }

        private void timerAsycDeletedDocumentMonitor_Tick(object sender, EventArgs e)
        {
            AsynDeleteOfficeDocumentList.GetInstance().DeleteAllDocument();
        }

        private void menuEncryption_Click(object sender, EventArgs e)
        {
            new frmEncryption().Show();
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            NotifyICONOnTray.Dispose();
            Close();
        }
    }
}
