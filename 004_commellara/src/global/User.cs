/*
 * Holds the signed-in user's details in one lazily created, process-wide instance returned by
 * GetInstance. Every field is public and writable, so any change made through one caller is what
 * every other caller sees afterward.
 */
using System;

namespace com.mellara.global
{
    /// <summary>
    /// 用户实体
    /// </summary>
    public class User
    {
        //单例对象
        private static User user = null;

        private User(){ }

        public static User GetInstance()
        {
            if (user == null)
            {
                user = new User();
            }
            return user;
        }

        //名
        public string firstname = string.Empty;
        //姓
        public string lastname = string.Empty;
        //登录名
        public string login = string.Empty;

        public bool loginDateSpecified;
        //系统密码
        public string password = string.Empty;
        //帐号
        public string token = string.Empty;
        //会议时间
        public DateTime loginDate = DateTime.MinValue;
        //文档头下载
        public string usermarker = string.Empty;

        public string MessageNO = string.Empty;

        public string strLocalToken = string.Empty;

        /// <summary>
        /// 1Admin, 2Author, 3Reader, 10 未知类型
        /// </summary>
        public int userType;
    }
}
