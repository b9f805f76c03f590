/*
 * Provides a topmost message form with a picture, a text label and a close button, plus a repeat
 * filter shared by all instances. SetInformation fills the caption and the text. Show and
 * ShowDialog then compare that text with the static last-shown text and time, and when asked, skip
 * a repeat shown too recently before displaying the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using com.mellara.common;

namespace common.ui
{
    /// <summary>
    /// 程序公共提示类
    /// </summary>
    public class InfoAlert : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblInfo;
        /// <summary>
        /// Static, so the repeat filter spans every instance: a new form carrying the same text as
        /// the previous alert counts as a repeat.
        /// </summary>
        public static string LastInformation = string.Empty;
        public static long LastNotice = 0;
        public string Information = string.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        public InfoAlert()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // Keeps the alert above windows that are not themselves topmost.
            this.TopMost = true;
        }   
   
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoAlert));
            this.btnClose = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(198, 121);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "我知道了";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(55, 58);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(87, 9);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(403, 109);
            this.lblInfo.TabIndex = 2;
            this.lblInfo.Text = "信息内容";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // InfoAlert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 156);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InfoAlert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "友情提示";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        ///  点击关闭按钮事件
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 设置提示内容
        /// </summary>
        /// <param name="Caption">标题</param>
        /// <param name="Information">内容</param>
        public void SetInformation(string Caption, string Information)
        {
            Text = Caption;
            lblInfo.Text = Information;
            // Stored separately because Show and ShowDialog compare this field, not the label
            // text, with LastInformation.
            this.Information = Information;
            Update();
        }

        /// <summary>
        /// 按类型设置提示内容：error 以“错误”为标题，stick 保留窗口标题
        /// </summary>
        public void SetInformation(MessageType type, string Information)
        {
            SetInformation(type == MessageType.error ? "错误" : Text, Information);
        }

        /// <summary>
        /// 显示提示信息
        /// </summary>
        /// <param name="individual">是否非重复信息</param>
        public void Show(bool individual)
        {
            // Only a call with the same text, individual set and a recent stamp is dropped. For
            // example, with LastNotice 100000 and a current stamp of 115000 the gap is 15000,
            // below 20000, so nothing shows. A dropped call does not update LastNotice, so the
            // interval counts from the last alert actually shown.
            if(Information == LastInformation )
            {
                if(individual)
                {
                    if(TimeTool.CurrentTimeStamp() - LastNotice < 20000) //20秒内重复提示只提示一次
                    {
                        return;
                    }
                }
            }

            LastInformation = Information;
            LastNotice = TimeTool.CurrentTimeStamp();
            base.Show();      
        }

        /// <summary>
        /// 显示提示信息Modal State
        /// </summary>
        /// <param name="individual">是否非重复信息</param>
        public void ShowDialog(bool individual)
        {
            // Same filter as Show; when it suppresses, the method returns at once instead of
            // entering the modal loop.
            if (Information == LastInformation)
            {
                if (individual)
                {
                    if (TimeTool.CurrentTimeStamp() - LastNotice < 20000) //20秒内重复提示只提示一次
                    {
                        return;
                    }
                }
            }

            LastInformation = Information;
            LastNotice = TimeTool.CurrentTimeStamp();
            base.ShowDialog();
        }
    }
}
