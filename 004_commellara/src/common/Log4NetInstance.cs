/*
 * Wraps one log4net logger behind a process-wide singleton. The first GetInstance call builds the
 * instance and runs Configure, which attaches a date-rolling file appender to a logger named after
 * the given name and sets its level. Later calls return that same instance and ignore any name or
 * level passed. Debug through Fatal forward straight to the configured logger, so log4net drops
 * messages below the chosen level.
 */
using System;
using System.IO;
using System.Security;

using log4net;
using log4net.Repository;
using log4net.Repository.Hierarchy;
using log4net.Config;
using log4net.Core;
using log4net.Util;
using log4net.Layout;
using log4net.Appender;
using log4net.Filter;

namespace com.mellara.common{
    /// <summary>
    /// Log日志类型
    /// </summary>
    public enum LogLevel
    {
        /// <summary>
        /// Each value maps to the log4net level of the same name in Configure; the order here is
        /// not the severity order.
        /// </summary>
        Debug,
        Error,
        Fatal,
        Info,
        Warn
    };

    /// <summary>
    /// Log日志对象
    /// </summary>
    public class Log4NetInstance
    {

        private ILog log = null;
        private string logName = string.Empty;

        //定时产生新文件
        private RollingFileAppender app = new RollingFileAppender();
        /// <summary>
        /// Shared by all three GetInstance overloads; whichever call runs first decides the logger
        /// name and level for the whole process.
        /// </summary>
        private static Log4NetInstance instance = null;

        #region 构造器
        /// <summary>
        /// 实例化对象
        /// </summary>
        /// <param name="name"></param>
        private Log4NetInstance(string name)
        {
            Configure(name, LogLevel.Info);
        }

        private Log4NetInstance(string name, LogLevel level)
        {
            Configure(name, level);
        }
        #endregion

        #region 获得实例
        public static Log4NetInstance GetInstance(string name)
        {
            if (instance == null)
            {
                instance = new Log4NetInstance(name);
            }
            return instance;
        }

        public static Log4NetInstance GetInstance(string name, LogLevel level)
        {
            if (instance == null)
            {
                instance = new Log4NetInstance(name,level);
            }
            return instance;
        }

        /// <summary>
        /// With no arguments the logger name defaults to ReadExpress at Info level; this is the
        /// overload EncryptionFileTools calls when it logs.
        /// </summary>
        public static Log4NetInstance GetInstance()
        {
            if (instance == null)
            {
                string sourceName = "ReadExpress";
                instance = new Log4NetInstance(sourceName);
            }
            return instance;
        }
        #endregion
      
        #region 初始化
        /// <summary>
        /// 自适应配置
        /// </summary>
        /// <param name="name">文件名</param>
        /// <param name="level">日志层级</param>
        private void Configure(string name, LogLevel level)
        {
            this.log = LogManager.GetLogger(name);
            app.LockingModel = new FileAppender.MinimalLock();
            app.Name = name;

            string logRootFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            // The path ends in a separator and StaticLogFileName is false, so the appender names
            // each file by the yyyyMMdd date pattern inside a folder for the start date and logger
            // name. For example, for ReadExpress the file sits in
            // <CommonApplicationData>\readexpress\logs\<start date>\ReadExpress\ and is named by
            // the current date.
            app.File = logRootFolder + @"\readexpress\logs\" + DateTime.Now.ToString("yyyyMMdd") + "\\" + name + "\\";

            app.RollingStyle = RollingFileAppender.RollingMode.Date;
            app.SecurityContext = new log4net.Util.WindowsSecurityContext();
            app.StaticLogFileName = false;
            app.LockingModel = new FileAppender.MinimalLock();
            app.Layout = new PatternLayout("[%p-%d{yyyyMMdd HH:mm:ss,SSS}][%c] : %m%n"); 
            app.DatePattern = "yyyyMMdd";
            app.ActivateOptions();

            Hierarchy h = (Hierarchy)LogManager.GetRepository();
            Logger logger = h.GetLogger(name) as Logger;
            // Additivity false keeps this logger's events out of ancestor appenders, including the
            // console appender BasicConfigurator adds to the root below, so each message goes only
            // to the file.
            logger.Additivity = false;
            logger.AddAppender(app);

            // All five enum values are handled; a value outside them leaves the level unset, so
            // the logger inherits it from the root.
            switch (level) 
            {            
                case LogLevel.Debug :
                    logger.Level = Level.Debug;
                    break;
                case LogLevel.Error:
                    logger.Level = Level.Error;
                    break;
                case LogLevel.Fatal:
                    logger.Level = Level.Fatal;
                    break;
                case LogLevel.Info:
                    logger.Level = Level.Info;
                    break;
                case LogLevel.Warn:
                    logger.Level = Level.Warn;
                    break;
            }

           BasicConfigurator.Configure();
        }
        #endregion

        #region 日志种类
        /// <summary>
        /// Debug
        /// </summary>
        /// <param name="strDebug"></param>
        public void Debug(string strDebug)
        {
            log.Debug(strDebug);
        
        }

        /// <summary>
        /// Information
        /// </summary>
        /// <param name="strInfo"></param>
        public void Info(string strInfo)
        {
            log.Info(strInfo);
           
        }

        /// <summary>
        /// Warn
        /// </summary>
        /// <param name="strWarn"></param>
        public void Warn(string strWarn)
        {
            log.Warn(strWarn);

        }

        /// <summary>
        /// Error
        /// </summary>
        /// <param name="strError"></param>
        public void Error(string strError)
        {
            log.Error(strError);
        }

        /// <summary>
        /// Fatal
        /// </summary>
        /// <param name="strFatal"></param>
        public void Fatal(string strFatal)
        {
            log.Fatal(strFatal);
        }      
    }
    #endregion
}
