namespace com.mellara.common  
{
    /// <summary>
    /// 版本升级
    /// </summary>
    public class VersionStructure
    {
        /// <summary>
        /// 主版本
        /// </summary>
        public int version;
        /// <summary>
        /// 次主版本
        /// </summary>
        public int release;
        /// <summary>
        /// 次次主版本
        /// </summary>
        public int build;
        /// <summary>
        /// 保留次次次主版本
        /// </summary>
        public int modify;
      
        public VersionStructure(string strVersion) { }

        /// <summary>
        /// Returns 0 for every pair of inputs. The constructor leaves all four fields at 0.
        /// </summary>
        public static int IsNewer(string strVersion, string strBaselineVersion) 
        {

            return 0; 
        }
    }
}
