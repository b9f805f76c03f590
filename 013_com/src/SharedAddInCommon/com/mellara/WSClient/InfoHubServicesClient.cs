namespace SharedAddInCommon.com.mellara.WSClient {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="OfficeMetadata", Namespace="http://schemas.datacontract.org/2004/07/InternalServices.Office")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    public class OfficeMetadata : object, System.ComponentModel.INotifyPropertyChanged, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AuthorFirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AuthorLastNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DocumentMarkerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EncryptionMarkerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ExpireToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsAuthorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsProtectedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageNOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PermissionClipboardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PermissionModifyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PermissionPrintField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PermissionReadField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PermissionScreenCaptureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ValidFromField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WindowsTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strCreateDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strFilePathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strTempFilePathField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthorFirstName {
            get {
                return this.AuthorFirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AuthorFirstNameField, value) != true)) {
                    this.AuthorFirstNameField = value;
                    this.RaisePropertyChanged("AuthorFirstName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthorLastName {
            get {
                return this.AuthorLastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AuthorLastNameField, value) != true)) {
                    this.AuthorLastNameField = value;
                    this.RaisePropertyChanged("AuthorLastName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentMarker {
            get {
                return this.DocumentMarkerField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentMarkerField, value) != true)) {
                    this.DocumentMarkerField = value;
                    this.RaisePropertyChanged("DocumentMarker");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EncryptionMarker {
            get {
                return this.EncryptionMarkerField;
            }
            set {
                if ((object.ReferenceEquals(this.EncryptionMarkerField, value) != true)) {
                    this.EncryptionMarkerField = value;
                    this.RaisePropertyChanged("EncryptionMarker");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ExpireTo {
            get {
                return this.ExpireToField;
            }
            set {
                if ((this.ExpireToField.Equals(value) != true)) {
                    this.ExpireToField = value;
                    this.RaisePropertyChanged("ExpireTo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAuthor {
            get {
                return this.IsAuthorField;
            }
            set {
                if ((this.IsAuthorField.Equals(value) != true)) {
                    this.IsAuthorField = value;
                    this.RaisePropertyChanged("IsAuthor");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsProtected {
            get {
                return this.IsProtectedField;
            }
            set {
                if ((this.IsProtectedField.Equals(value) != true)) {
                    this.IsProtectedField = value;
                    this.RaisePropertyChanged("IsProtected");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MessageNO {
            get {
                return this.MessageNOField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageNOField, value) != true)) {
                    this.MessageNOField = value;
                    this.RaisePropertyChanged("MessageNO");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PermissionClipboard {
            get {
                return this.PermissionClipboardField;
            }
            set {
                if ((this.PermissionClipboardField.Equals(value) != true)) {
                    this.PermissionClipboardField = value;
                    this.RaisePropertyChanged("PermissionClipboard");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PermissionModify {
            get {
                return this.PermissionModifyField;
            }
            set {
                if ((this.PermissionModifyField.Equals(value) != true)) {
                    this.PermissionModifyField = value;
                    this.RaisePropertyChanged("PermissionModify");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PermissionPrint {
            get {
                return this.PermissionPrintField;
            }
            set {
                if ((this.PermissionPrintField.Equals(value) != true)) {
                    this.PermissionPrintField = value;
                    this.RaisePropertyChanged("PermissionPrint");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PermissionRead {
            get {
                return this.PermissionReadField;
            }
            set {
                if ((this.PermissionReadField.Equals(value) != true)) {
                    this.PermissionReadField = value;
                    this.RaisePropertyChanged("PermissionRead");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PermissionScreenCapture {
            get {
                return this.PermissionScreenCaptureField;
            }
            set {
                if ((this.PermissionScreenCaptureField.Equals(value) != true)) {
                    this.PermissionScreenCaptureField = value;
                    this.RaisePropertyChanged("PermissionScreenCapture");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ValidFrom {
            get {
                return this.ValidFromField;
            }
            set {
                if ((this.ValidFromField.Equals(value) != true)) {
                    this.ValidFromField = value;
                    this.RaisePropertyChanged("ValidFrom");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WindowsTitle {
            get {
                return this.WindowsTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.WindowsTitleField, value) != true)) {
                    this.WindowsTitleField = value;
                    this.RaisePropertyChanged("WindowsTitle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strCreateDate {
            get {
                return this.strCreateDateField;
            }
            set {
                if ((object.ReferenceEquals(this.strCreateDateField, value) != true)) {
                    this.strCreateDateField = value;
                    this.RaisePropertyChanged("strCreateDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strFilePath {
            get {
                return this.strFilePathField;
            }
            set {
                if ((object.ReferenceEquals(this.strFilePathField, value) != true)) {
                    this.strFilePathField = value;
                    this.RaisePropertyChanged("strFilePath");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strTempFilePath {
            get {
                return this.strTempFilePathField;
            }
            set {
                if ((object.ReferenceEquals(this.strTempFilePathField, value) != true)) {
                    this.strTempFilePathField = value;
                    this.RaisePropertyChanged("strTempFilePath");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="UserOperationLog", Namespace="http://schemas.datacontract.org/2004/07/InternalServices.Office")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    public class UserOperationLog : object, System.ComponentModel.INotifyPropertyChanged, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DataSyncField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DocMarkerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LogMarkerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OptDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OptExceptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OptTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OptTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SyncTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserMarkerField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DataSync {
            get {
                return this.DataSyncField;
            }
            set {
                if ((this.DataSyncField.Equals(value) != true)) {
                    this.DataSyncField = value;
                    this.RaisePropertyChanged("DataSync");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocMarker {
            get {
                return this.DocMarkerField;
            }
            set {
                if ((object.ReferenceEquals(this.DocMarkerField, value) != true)) {
                    this.DocMarkerField = value;
                    this.RaisePropertyChanged("DocMarker");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LogMarker {
            get {
                return this.LogMarkerField;
            }
            set {
                if ((object.ReferenceEquals(this.LogMarkerField, value) != true)) {
                    this.LogMarkerField = value;
                    this.RaisePropertyChanged("LogMarker");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OptDetail {
            get {
                return this.OptDetailField;
            }
            set {
                if ((object.ReferenceEquals(this.OptDetailField, value) != true)) {
                    this.OptDetailField = value;
                    this.RaisePropertyChanged("OptDetail");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OptException {
            get {
                return this.OptExceptionField;
            }
            set {
                if ((object.ReferenceEquals(this.OptExceptionField, value) != true)) {
                    this.OptExceptionField = value;
                    this.RaisePropertyChanged("OptException");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OptTime {
            get {
                return this.OptTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.OptTimeField, value) != true)) {
                    this.OptTimeField = value;
                    this.RaisePropertyChanged("OptTime");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OptType {
            get {
                return this.OptTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.OptTypeField, value) != true)) {
                    this.OptTypeField = value;
                    this.RaisePropertyChanged("OptType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SyncTime {
            get {
                return this.SyncTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.SyncTimeField, value) != true)) {
                    this.SyncTimeField = value;
                    this.RaisePropertyChanged("SyncTime");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserMarker {
            get {
                return this.UserMarkerField;
            }
            set {
                if ((object.ReferenceEquals(this.UserMarkerField, value) != true)) {
                    this.UserMarkerField = value;
                    this.RaisePropertyChanged("UserMarker");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace SharedAddInCommon.com.mellara.WSClient {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class InfoHubServicesClient : System.ServiceModel.ClientBase<IInfoHubServices>, IInfoHubServices {
        
        public InfoHubServicesClient() {
        }
        
        public InfoHubServicesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public InfoHubServicesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InfoHubServicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InfoHubServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool CheckLogin() {
            return base.Channel.CheckLogin();
        }
        
        public string GetLocalToken() {
            return base.Channel.GetLocalToken();
        }

        public OfficeMetadata GetDocumentInfo(string DocumentMarker, string EncryptionMarker) {
            return base.Channel.GetDocumentInfo(DocumentMarker, EncryptionMarker);
        }
        
        public OfficeMetadata GetDocumentInfoByFilePath(string strFilePath, string strFileType) {
            return base.Channel.GetDocumentInfoByFilePath(strFilePath, strFileType);
        }
        
        public string GetProcessURI(string Operation, string Parameter) {
            return base.Channel.GetProcessURI(Operation, Parameter);
        }

        public bool CloseOfficeDocument(string strFilePath, string strFileType) {
            return base.Channel.CloseOfficeDocument(strFilePath, strFileType);
        }
        
        public bool IsProtected(string strFilePath, string strFileType) {
            return base.Channel.IsProtected(strFilePath, strFileType);
        }
        
        public bool OpenDocument(string strFilePath, string strFileType) {
            return base.Channel.OpenDocument(strFilePath, strFileType);
        }

        public bool DeleteOfficeDocumentAsyn(string strTempFilePath) {
            return base.Channel.DeleteOfficeDocumentAsyn(strTempFilePath);
        }
        
        public bool GetDocumentRight(string strDocumentMarker, string strType) {
            return base.Channel.GetDocumentRight(strDocumentMarker, strType);
        }
        
        public OfficeMetadata GetDocumentInfoByWindowsTitle(string WindowsTitle) {
            return base.Channel.GetDocumentInfoByWindowsTitle(WindowsTitle);
        }
        
        public bool SyncUserOptLog(UserOperationLog log) {
            return base.Channel.SyncUserOptLog(log);
        }
    }
}
