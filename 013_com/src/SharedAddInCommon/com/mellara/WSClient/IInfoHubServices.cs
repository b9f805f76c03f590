namespace SharedAddInCommon.com.mellara.WSClient {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="com.mellara.WSClient.IInfoHubServices")]
    public interface IInfoHubServices {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInfoHubServices/CheckLogin", ReplyAction="http://tempuri.org/IInfoHubServices/CheckLoginResponse")]
        bool CheckLogin();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInfoHubServices/GetLocalToken", ReplyAction="http://tempuri.org/IInfoHubServices/GetLocalTokenResponse")]
        string GetLocalToken();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInfoHubServices/GetDocumentInfo", ReplyAction="http://tempuri.org/IInfoHubServices/GetDocumentInfoResponse")]
        OfficeMetadata GetDocumentInfo(string DocumentMarker, string EncryptionMarker);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInfoHubServices/GetDocumentInfoByFilePath", ReplyAction="http://tempuri.org/IInfoHubServices/GetDocumentInfoByFilePathResponse")]
        OfficeMetadata GetDocumentInfoByFilePath(string strFilePath, string strFileType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInfoHubServices/GetProcessURI", ReplyAction="http://tempuri.org/IInfoHubServices/GetProcessURIResponse")]
        string GetProcessURI(string Operation, string Parameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInfoHubServices/CloseOfficeDocument", ReplyAction="http://tempuri.org/IInfoHubServices/CloseOfficeDocumentResponse")]
        bool CloseOfficeDocument(string strFilePath, string strFileType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInfoHubServices/IsProtected", ReplyAction="http://tempuri.org/IInfoHubServices/IsProtectedResponse")]
        bool IsProtected(string strFilePath, string strFileType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInfoHubServices/OpenDocument", ReplyAction="http://tempuri.org/IInfoHubServices/OpenDocumentResponse")]
        bool OpenDocument(string strFilePath, string strFileType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInfoHubServices/DeleteOfficeDocumentAsyn", ReplyAction="http://tempuri.org/IInfoHubServices/DeleteOfficeDocumentAsynResponse")]
        bool DeleteOfficeDocumentAsyn(string strTempFilePath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInfoHubServices/GetDocumentRight", ReplyAction="http://tempuri.org/IInfoHubServices/GetDocumentRightResponse")]
        bool GetDocumentRight(string strDocumentMarker, string strType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInfoHubServices/GetDocumentInfoByWindowsTitle", ReplyAction="http://tempuri.org/IInfoHubServices/GetDocumentInfoByWindowsTitleResponse")]
        OfficeMetadata GetDocumentInfoByWindowsTitle(string WindowsTitle);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInfoHubServices/SyncUserOptLog", ReplyAction="http://tempuri.org/IInfoHubServices/SyncUserOptLogResponse")]
        bool SyncUserOptLog(UserOperationLog log);
    }
}
