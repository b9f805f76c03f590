using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security.Policy;
using System.Runtime.Serialization.Json;
using System.ServiceModel;

namespace alberex.InternalServiceClient {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EncryptionInfo", Namespace="http://schemas.datacontract.org/2004/07/com.mellara.WSClient")]
    [System.SerializableAttribute()]
    public class EncryptionInfo : object, System.ComponentModel.INotifyPropertyChanged, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EncryptionMarkerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string documentMarkerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string documentTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string encryptionKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string encryptionTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string encryptionVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strMessageNOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strUserTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string userMarkerField;
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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
        public string documentMarker {
            get {
                return this.documentMarkerField;
            }
            set {
                if ((object.ReferenceEquals(this.documentMarkerField, value) != true)) {
                    this.documentMarkerField = value;
                    this.RaisePropertyChanged("documentMarker");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string documentType {
            get {
                return this.documentTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.documentTypeField, value) != true)) {
                    this.documentTypeField = value;
                    this.RaisePropertyChanged("documentType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string encryptionKey {
            get {
                return this.encryptionKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.encryptionKeyField, value) != true)) {
                    this.encryptionKeyField = value;
                    this.RaisePropertyChanged("encryptionKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string encryptionType {
            get {
                return this.encryptionTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.encryptionTypeField, value) != true)) {
                    this.encryptionTypeField = value;
                    this.RaisePropertyChanged("encryptionType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string encryptionVersion {
            get {
                return this.encryptionVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.encryptionVersionField, value) != true)) {
                    this.encryptionVersionField = value;
                    this.RaisePropertyChanged("encryptionVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strMessageNO {
            get {
                return this.strMessageNOField;
            }
            set {
                if ((object.ReferenceEquals(this.strMessageNOField, value) != true)) {
                    this.strMessageNOField = value;
                    this.RaisePropertyChanged("strMessageNO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strUserType {
            get {
                return this.strUserTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.strUserTypeField, value) != true)) {
                    this.strUserTypeField = value;
                    this.RaisePropertyChanged("strUserType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string userMarker {
            get {
                return this.userMarkerField;
            }
            set {
                if ((object.ReferenceEquals(this.userMarkerField, value) != true)) {
                    this.userMarkerField = value;
                    this.RaisePropertyChanged("userMarker");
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentEncryptionMsg", Namespace="http://schemas.datacontract.org/2004/07/com.mellara.WSClient")]
    [System.SerializableAttribute()]
    public class DocumentEncryptionMsg : object, System.ComponentModel.INotifyPropertyChanged, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserMarkerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string docCommentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long docCreateDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string docKeywordsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string docNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long docSizeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string messageNOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string signField;
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string docComment {
            get {
                return this.docCommentField;
            }
            set {
                if ((object.ReferenceEquals(this.docCommentField, value) != true)) {
                    this.docCommentField = value;
                    this.RaisePropertyChanged("docComment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long docCreateDate {
            get {
                return this.docCreateDateField;
            }
            set {
                if ((this.docCreateDateField.Equals(value) != true)) {
                    this.docCreateDateField = value;
                    this.RaisePropertyChanged("docCreateDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string docKeywords {
            get {
                return this.docKeywordsField;
            }
            set {
                if ((object.ReferenceEquals(this.docKeywordsField, value) != true)) {
                    this.docKeywordsField = value;
                    this.RaisePropertyChanged("docKeywords");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string docName {
            get {
                return this.docNameField;
            }
            set {
                if ((object.ReferenceEquals(this.docNameField, value) != true)) {
                    this.docNameField = value;
                    this.RaisePropertyChanged("docName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long docSize {
            get {
                return this.docSizeField;
            }
            set {
                if ((this.docSizeField.Equals(value) != true)) {
                    this.docSizeField = value;
                    this.RaisePropertyChanged("docSize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string messageNO {
            get {
                return this.messageNOField;
            }
            set {
                if ((object.ReferenceEquals(this.messageNOField, value) != true)) {
                    this.messageNOField = value;
                    this.RaisePropertyChanged("messageNO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sign {
            get {
                return this.signField;
            }
            set {
                if ((object.ReferenceEquals(this.signField, value) != true)) {
                    this.signField = value;
                    this.RaisePropertyChanged("sign");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReaderAuthorization", Namespace="http://schemas.datacontract.org/2004/07/com.mellara.sqlite3")]
    [System.SerializableAttribute()]
    public class ReaderAuthorization : object, System.ComponentModel.INotifyPropertyChanged, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AuthorFirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AuthorLastNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AuthorizationMarkerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DocumentMarkerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DocumentTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EncryptionKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EncryptionTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EncryptionVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ExpireToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationDateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OwnerMarkerField;
        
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
        private string ReaderMarkerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ValidFromField;
        [System.ComponentModel.Browsable(false)]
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
        public string AuthorizationMarker {
            get {
                return this.AuthorizationMarkerField;
            }
            set {
                if ((object.ReferenceEquals(this.AuthorizationMarkerField, value) != true)) {
                    this.AuthorizationMarkerField = value;
                    this.RaisePropertyChanged("AuthorizationMarker");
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
        public string DocumentType {
            get {
                return this.DocumentTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentTypeField, value) != true)) {
                    this.DocumentTypeField = value;
                    this.RaisePropertyChanged("DocumentType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EncryptionKey {
            get {
                return this.EncryptionKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.EncryptionKeyField, value) != true)) {
                    this.EncryptionKeyField = value;
                    this.RaisePropertyChanged("EncryptionKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EncryptionType {
            get {
                return this.EncryptionTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.EncryptionTypeField, value) != true)) {
                    this.EncryptionTypeField = value;
                    this.RaisePropertyChanged("EncryptionType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EncryptionVersion {
            get {
                return this.EncryptionVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.EncryptionVersionField, value) != true)) {
                    this.EncryptionVersionField = value;
                    this.RaisePropertyChanged("EncryptionVersion");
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
        public string OperationDateTime {
            get {
                return this.OperationDateTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationDateTimeField, value) != true)) {
                    this.OperationDateTimeField = value;
                    this.RaisePropertyChanged("OperationDateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OperationType {
            get {
                return this.OperationTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationTypeField, value) != true)) {
                    this.OperationTypeField = value;
                    this.RaisePropertyChanged("OperationType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OwnerMarker {
            get {
                return this.OwnerMarkerField;
            }
            set {
                if ((object.ReferenceEquals(this.OwnerMarkerField, value) != true)) {
                    this.OwnerMarkerField = value;
                    this.RaisePropertyChanged("OwnerMarker");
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
        public string ReaderMarker {
            get {
                return this.ReaderMarkerField;
            }
            set {
                if ((object.ReferenceEquals(this.ReaderMarkerField, value) != true)) {
                    this.ReaderMarkerField = value;
                    this.RaisePropertyChanged("ReaderMarker");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
