namespace MELLARA {
    /// <summary>
    ///   指定類型的強型別資源類別，用以查詢當地語系化字串等等。
    /// </summary>
    // 此類別是自動產生的，是利用 StronglyTypedResourceBuilder
    // 類別透過類似 ResGen 或 Visual Studio 的工具來產生。
    // 若要加入或移除成員，請編輯您的 .ResX 檔，然後再重新執行 ResGen
    // (使用 /str 選項)，或重建 VS 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class FormLogin {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode"), global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
        internal FormLogin() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MELLARA.FormLogin", typeof(FormLogin).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆寫目前執行緒的 CurrentUICulture 屬性，對象是所有
        ///   使用這個強型別資源類別的資源查閱。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static System.Drawing.Icon AfterLogin {
            get {
                object obj = ResourceManager.GetObject("AfterLogin", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AfterLogin2 {
            get {
                object obj = ResourceManager.GetObject("AfterLogin2", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon BeforeLogin {
            get {
                object obj = ResourceManager.GetObject("BeforeLogin", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Point NotifyIconContextMenu_TrayLocation {
            get {
                object obj = ResourceManager.GetObject("NotifyIconContextMenu.TrayLocation", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Icon NotifyICONOnTray_Icon {
            get {
                object obj = ResourceManager.GetObject("NotifyICONOnTray.Icon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Point NotifyICONOnTray_TrayLocation {
            get {
                object obj = ResourceManager.GetObject("NotifyICONOnTray.TrayLocation", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Icon OnLogin1 {
            get {
                object obj = ResourceManager.GetObject("OnLogin1", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon OnLogin2 {
            get {
                object obj = ResourceManager.GetObject("OnLogin2", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon OnLogin3 {
            get {
                object obj = ResourceManager.GetObject("OnLogin3", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon OnLogin4 {
            get {
                object obj = ResourceManager.GetObject("OnLogin4", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Point timerAsycDeletedDocumentMonitor_TrayLocation {
            get {
                object obj = ResourceManager.GetObject("timerAsycDeletedDocumentMonitor.TrayLocation", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Point timerMonitorServerStatus_TrayLocation {
            get {
                object obj = ResourceManager.GetObject("timerMonitorServerStatus.TrayLocation", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Point timerNamedPipeMonitor_TrayLocation {
            get {
                object obj = ResourceManager.GetObject("timerNamedPipeMonitor.TrayLocation", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Point timerNamePipeOfficeMonitor_TrayLocation {
            get {
                object obj = ResourceManager.GetObject("timerNamePipeOfficeMonitor.TrayLocation", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
        
        public static System.Drawing.Point timerProcessingLogin_TrayLocation {
            get {
                object obj = ResourceManager.GetObject("timerProcessingLogin.TrayLocation", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
    }
}
