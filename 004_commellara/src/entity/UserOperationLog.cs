namespace com.mellara.entity
{
    /// <summary>
    /// 操作日志实体对象
    /// </summary>
    public class UserOperationLog
    {
         /// <summary>
        /// 数据合并id
        /// </summary>
        public int ID;

        /// <summary>
        /// 日志类型
        /// </summary>
        public string OptType = string.Empty;

       

        /// <summary>
        /// 文档签名
        /// </summary>
        public string DocMarker = string.Empty;

        /// <summary>
        /// 细节
        /// </summary>
        public string OptDetail = string.Empty;

        /// <summary>
        /// 异常描述
        /// </summary>
        public string OptException = string.Empty;
       
         /// <summary>
        /// 操作时间
        /// </summary>
        public string OptTime = string.Empty;
        /// <summary>
        /// 日志MAKER
        /// </summary>
        public string LogMarker = string.Empty;
        /// <summary>
        /// 用户MAKER
        /// </summary>
        public string UserMarker = string.Empty;

        /// <summary>
        /// 数据同步标记
        /// </summary>
        public int DataSync;

        /// <summary>
        /// 同步时间
        /// </summary>
        public string SyncTime = string.Empty;    
    }
}
