namespace adaptor.WSServiceReference {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://service.vendor.example/", ConfigurationName="WSServiceReference.AppBizDelegate")]
    public interface AppBizDelegate {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.DeleteResponse Delete(adaptor.WSServiceReference.DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.LoginResponse Login(adaptor.WSServiceReference.LoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.GetFunctionDispatchTokenResponse GetFunctionDispatchToken(adaptor.WSServiceReference.GetFunctionDispatchTokenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.LogoutResponse Logout(adaptor.WSServiceReference.LogoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.SyncUserOptResponse SyncUserOpt(adaptor.WSServiceReference.SyncUserOptRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.SyncTimeZoneResponse SyncTimeZone(adaptor.WSServiceReference.SyncTimeZoneRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.SyncLanguageResponse SyncLanguage(adaptor.WSServiceReference.SyncLanguageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.ChangeTokenResponse ChangeToken(adaptor.WSServiceReference.ChangeTokenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.ConfirmeNewTokenResponse ConfirmeNewToken(adaptor.WSServiceReference.ConfirmeNewTokenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.EncryptFileResponse EncryptFile(adaptor.WSServiceReference.EncryptFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.SyncEncryptionStatusResponse SyncEncryptionStatus(adaptor.WSServiceReference.SyncEncryptionStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.RequestDocAuthorizationResponse RequestDocAuthorization(adaptor.WSServiceReference.RequestDocAuthorizationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.TestServerResponse TestServer(adaptor.WSServiceReference.TestServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.GetMostUsefulAuthorizationResponse GetMostUsefulAuthorization(adaptor.WSServiceReference.GetMostUsefulAuthorizationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.GetRecentUsefulAuthorizationResponse GetRecentUsefulAuthorization(adaptor.WSServiceReference.GetRecentUsefulAuthorizationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.GetRecentChangedAuthorizationResponse GetRecentChangedAuthorization(adaptor.WSServiceReference.GetRecentChangedAuthorizationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.GetAuthorDocsKeyResponse GetAuthorDocsKey(adaptor.WSServiceReference.GetAuthorDocsKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.GetExtNameByVersionResponse GetExtNameByVersion(adaptor.WSServiceReference.GetExtNameByVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.GetAllExtNamesResponse GetAllExtNames(adaptor.WSServiceReference.GetAllExtNamesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.GetOfflineTokenResponse GetOfflineToken(adaptor.WSServiceReference.GetOfflineTokenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.GetMostUsefulAuthorizationOfflineResponse GetMostUsefulAuthorizationOffline(adaptor.WSServiceReference.GetMostUsefulAuthorizationOfflineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.GetRecentUsefulAuthorizationOfflineResponse GetRecentUsefulAuthorizationOffline(adaptor.WSServiceReference.GetRecentUsefulAuthorizationOfflineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.GetRecentChangeAuthorizationOfflineResponse GetRecentChangeAuthorizationOffline(adaptor.WSServiceReference.GetRecentChangeAuthorizationOfflineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.SyncUserBehaviorOfflineResponse SyncUserBehaviorOffline(adaptor.WSServiceReference.SyncUserBehaviorOfflineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.ValidateOfflineTokenResponse ValidateOfflineToken(adaptor.WSServiceReference.ValidateOfflineTokenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.GetUpdateInfoResponse GetUpdateInfo(adaptor.WSServiceReference.GetUpdateInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.CheckTokenResponse CheckToken(adaptor.WSServiceReference.CheckTokenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.GetAuthorizationByUserMarkerResponse GetAuthorizationByUserMarker(adaptor.WSServiceReference.GetAuthorizationByUserMarkerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        adaptor.WSServiceReference.GetAuthorizationCountResponse GetAuthorizationCount(adaptor.WSServiceReference.GetAuthorizationCountRequest request);
    }
}
