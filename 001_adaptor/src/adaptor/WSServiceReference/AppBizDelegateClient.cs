#pragma warning disable 1591

namespace adaptor.WSServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AppBizDelegateClient : System.ServiceModel.ClientBase<adaptor.WSServiceReference.AppBizDelegate>, adaptor.WSServiceReference.AppBizDelegate {
        public AppBizDelegateClient() {
        }
        
        public AppBizDelegateClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AppBizDelegateClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AppBizDelegateClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AppBizDelegateClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.DeleteResponse adaptor.WSServiceReference.AppBizDelegate.Delete(adaptor.WSServiceReference.DeleteRequest request) {
            return base.Channel.Delete(request);
        }
        
        public string Delete(string arg0, string arg1) {
            adaptor.WSServiceReference.DeleteRequest inValue = new adaptor.WSServiceReference.DeleteRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            adaptor.WSServiceReference.DeleteResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).Delete(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.LoginResponse adaptor.WSServiceReference.AppBizDelegate.Login(adaptor.WSServiceReference.LoginRequest request) {
            return base.Channel.Login(request);
        }
        
        public adaptor.WSServiceReference.user Login(string arg0, string arg1) {
            adaptor.WSServiceReference.LoginRequest inValue = new adaptor.WSServiceReference.LoginRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            adaptor.WSServiceReference.LoginResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).Login(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.GetFunctionDispatchTokenResponse adaptor.WSServiceReference.AppBizDelegate.GetFunctionDispatchToken(adaptor.WSServiceReference.GetFunctionDispatchTokenRequest request) {
            return base.Channel.GetFunctionDispatchToken(request);
        }
        
        public string GetFunctionDispatchToken(string arg0, string arg1) {
            adaptor.WSServiceReference.GetFunctionDispatchTokenRequest inValue = new adaptor.WSServiceReference.GetFunctionDispatchTokenRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            adaptor.WSServiceReference.GetFunctionDispatchTokenResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).GetFunctionDispatchToken(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.LogoutResponse adaptor.WSServiceReference.AppBizDelegate.Logout(adaptor.WSServiceReference.LogoutRequest request) {
            return base.Channel.Logout(request);
        }
        
        public string Logout(string arg0, string arg1) {
            adaptor.WSServiceReference.LogoutRequest inValue = new adaptor.WSServiceReference.LogoutRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            adaptor.WSServiceReference.LogoutResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).Logout(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.SyncUserOptResponse adaptor.WSServiceReference.AppBizDelegate.SyncUserOpt(adaptor.WSServiceReference.SyncUserOptRequest request) {
            return base.Channel.SyncUserOpt(request);
        }
        
        public string SyncUserOpt(string arg0, string arg1, long arg2, string arg3, string arg4, string arg5, string arg6, string arg7) {
            adaptor.WSServiceReference.SyncUserOptRequest inValue = new adaptor.WSServiceReference.SyncUserOptRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            inValue.arg3 = arg3;
            inValue.arg4 = arg4;
            inValue.arg5 = arg5;
            inValue.arg6 = arg6;
            inValue.arg7 = arg7;
            adaptor.WSServiceReference.SyncUserOptResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).SyncUserOpt(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.SyncTimeZoneResponse adaptor.WSServiceReference.AppBizDelegate.SyncTimeZone(adaptor.WSServiceReference.SyncTimeZoneRequest request) {
            return base.Channel.SyncTimeZone(request);
        }
        
        public string SyncTimeZone(string arg0, string arg1, int arg2) {
            adaptor.WSServiceReference.SyncTimeZoneRequest inValue = new adaptor.WSServiceReference.SyncTimeZoneRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            adaptor.WSServiceReference.SyncTimeZoneResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).SyncTimeZone(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.SyncLanguageResponse adaptor.WSServiceReference.AppBizDelegate.SyncLanguage(adaptor.WSServiceReference.SyncLanguageRequest request) {
            return base.Channel.SyncLanguage(request);
        }
        
        public string SyncLanguage(string arg0, string arg1, string arg2) {
            adaptor.WSServiceReference.SyncLanguageRequest inValue = new adaptor.WSServiceReference.SyncLanguageRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            adaptor.WSServiceReference.SyncLanguageResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).SyncLanguage(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.ChangeTokenResponse adaptor.WSServiceReference.AppBizDelegate.ChangeToken(adaptor.WSServiceReference.ChangeTokenRequest request) {
            return base.Channel.ChangeToken(request);
        }
        
        public string ChangeToken(string arg0, string arg1) {
            adaptor.WSServiceReference.ChangeTokenRequest inValue = new adaptor.WSServiceReference.ChangeTokenRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            adaptor.WSServiceReference.ChangeTokenResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).ChangeToken(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.ConfirmeNewTokenResponse adaptor.WSServiceReference.AppBizDelegate.ConfirmeNewToken(adaptor.WSServiceReference.ConfirmeNewTokenRequest request) {
            return base.Channel.ConfirmeNewToken(request);
        }
        
        public string ConfirmeNewToken(string arg0, string arg1) {
            adaptor.WSServiceReference.ConfirmeNewTokenRequest inValue = new adaptor.WSServiceReference.ConfirmeNewTokenRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            adaptor.WSServiceReference.ConfirmeNewTokenResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).ConfirmeNewToken(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.EncryptFileResponse adaptor.WSServiceReference.AppBizDelegate.EncryptFile(adaptor.WSServiceReference.EncryptFileRequest request) {
            return base.Channel.EncryptFile(request);
        }
        
        public adaptor.WSServiceReference.documentEncyptionMessage EncryptFile(string arg0, string arg1, string arg2, long arg3, long arg4, string arg5, string arg6) {
            adaptor.WSServiceReference.EncryptFileRequest inValue = new adaptor.WSServiceReference.EncryptFileRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            inValue.arg3 = arg3;
            inValue.arg4 = arg4;
            inValue.arg5 = arg5;
            inValue.arg6 = arg6;
            adaptor.WSServiceReference.EncryptFileResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).EncryptFile(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.SyncEncryptionStatusResponse adaptor.WSServiceReference.AppBizDelegate.SyncEncryptionStatus(adaptor.WSServiceReference.SyncEncryptionStatusRequest request) {
            return base.Channel.SyncEncryptionStatus(request);
        }
        
        public string SyncEncryptionStatus(string arg0, string arg1, string arg2, int arg3, bool arg4) {
            adaptor.WSServiceReference.SyncEncryptionStatusRequest inValue = new adaptor.WSServiceReference.SyncEncryptionStatusRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            inValue.arg3 = arg3;
            inValue.arg4 = arg4;
            adaptor.WSServiceReference.SyncEncryptionStatusResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).SyncEncryptionStatus(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.RequestDocAuthorizationResponse adaptor.WSServiceReference.AppBizDelegate.RequestDocAuthorization(adaptor.WSServiceReference.RequestDocAuthorizationRequest request) {
            return base.Channel.RequestDocAuthorization(request);
        }
        
        public adaptor.WSServiceReference.authorizationDescription[] RequestDocAuthorization(string arg0, string arg1, string arg2) {
            adaptor.WSServiceReference.RequestDocAuthorizationRequest inValue = new adaptor.WSServiceReference.RequestDocAuthorizationRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            adaptor.WSServiceReference.RequestDocAuthorizationResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).RequestDocAuthorization(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.TestServerResponse adaptor.WSServiceReference.AppBizDelegate.TestServer(adaptor.WSServiceReference.TestServerRequest request) {
            return base.Channel.TestServer(request);
        }
        
        public string TestServer() {
            adaptor.WSServiceReference.TestServerRequest inValue = new adaptor.WSServiceReference.TestServerRequest();
            adaptor.WSServiceReference.TestServerResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).TestServer(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.GetMostUsefulAuthorizationResponse adaptor.WSServiceReference.AppBizDelegate.GetMostUsefulAuthorization(adaptor.WSServiceReference.GetMostUsefulAuthorizationRequest request) {
            return base.Channel.GetMostUsefulAuthorization(request);
        }
        
        public adaptor.WSServiceReference.authorizationDescription[] GetMostUsefulAuthorization(string arg0, string arg1) {
            adaptor.WSServiceReference.GetMostUsefulAuthorizationRequest inValue = new adaptor.WSServiceReference.GetMostUsefulAuthorizationRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            adaptor.WSServiceReference.GetMostUsefulAuthorizationResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).GetMostUsefulAuthorization(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.GetRecentUsefulAuthorizationResponse adaptor.WSServiceReference.AppBizDelegate.GetRecentUsefulAuthorization(adaptor.WSServiceReference.GetRecentUsefulAuthorizationRequest request) {
            return base.Channel.GetRecentUsefulAuthorization(request);
        }
        
        public adaptor.WSServiceReference.authorizationDescription[] GetRecentUsefulAuthorization(string arg0, string arg1) {
            adaptor.WSServiceReference.GetRecentUsefulAuthorizationRequest inValue = new adaptor.WSServiceReference.GetRecentUsefulAuthorizationRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            adaptor.WSServiceReference.GetRecentUsefulAuthorizationResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).GetRecentUsefulAuthorization(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.GetRecentChangedAuthorizationResponse adaptor.WSServiceReference.AppBizDelegate.GetRecentChangedAuthorization(adaptor.WSServiceReference.GetRecentChangedAuthorizationRequest request) {
            return base.Channel.GetRecentChangedAuthorization(request);
        }
        
        public adaptor.WSServiceReference.authorizationDescription[] GetRecentChangedAuthorization(string arg0, string arg1, long arg2, long arg3) {
            adaptor.WSServiceReference.GetRecentChangedAuthorizationRequest inValue = new adaptor.WSServiceReference.GetRecentChangedAuthorizationRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            inValue.arg3 = arg3;
            adaptor.WSServiceReference.GetRecentChangedAuthorizationResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).GetRecentChangedAuthorization(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.GetAuthorDocsKeyResponse adaptor.WSServiceReference.AppBizDelegate.GetAuthorDocsKey(adaptor.WSServiceReference.GetAuthorDocsKeyRequest request) {
            return base.Channel.GetAuthorDocsKey(request);
        }
        
        public adaptor.WSServiceReference.encryptionInformation[] GetAuthorDocsKey(string arg0, string arg1) {
            adaptor.WSServiceReference.GetAuthorDocsKeyRequest inValue = new adaptor.WSServiceReference.GetAuthorDocsKeyRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            adaptor.WSServiceReference.GetAuthorDocsKeyResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).GetAuthorDocsKey(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.GetExtNameByVersionResponse adaptor.WSServiceReference.AppBizDelegate.GetExtNameByVersion(adaptor.WSServiceReference.GetExtNameByVersionRequest request) {
            return base.Channel.GetExtNameByVersion(request);
        }
        
        public adaptor.WSServiceReference.extName[] GetExtNameByVersion(string arg0, string arg1, string[] arg2) {
            adaptor.WSServiceReference.GetExtNameByVersionRequest inValue = new adaptor.WSServiceReference.GetExtNameByVersionRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            adaptor.WSServiceReference.GetExtNameByVersionResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).GetExtNameByVersion(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.GetAllExtNamesResponse adaptor.WSServiceReference.AppBizDelegate.GetAllExtNames(adaptor.WSServiceReference.GetAllExtNamesRequest request) {
            return base.Channel.GetAllExtNames(request);
        }
        
        public adaptor.WSServiceReference.extName[] GetAllExtNames(string arg0, string arg1) {
            adaptor.WSServiceReference.GetAllExtNamesRequest inValue = new adaptor.WSServiceReference.GetAllExtNamesRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            adaptor.WSServiceReference.GetAllExtNamesResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).GetAllExtNames(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.GetOfflineTokenResponse adaptor.WSServiceReference.AppBizDelegate.GetOfflineToken(adaptor.WSServiceReference.GetOfflineTokenRequest request) {
            return base.Channel.GetOfflineToken(request);
        }
        
        public adaptor.WSServiceReference.offlineToken GetOfflineToken(string arg0, string arg1, long arg2, string arg3) {
            adaptor.WSServiceReference.GetOfflineTokenRequest inValue = new adaptor.WSServiceReference.GetOfflineTokenRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            inValue.arg3 = arg3;
            adaptor.WSServiceReference.GetOfflineTokenResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).GetOfflineToken(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.GetMostUsefulAuthorizationOfflineResponse adaptor.WSServiceReference.AppBizDelegate.GetMostUsefulAuthorizationOffline(adaptor.WSServiceReference.GetMostUsefulAuthorizationOfflineRequest request) {
            return base.Channel.GetMostUsefulAuthorizationOffline(request);
        }
        
        public adaptor.WSServiceReference.authorizationDescription[] GetMostUsefulAuthorizationOffline(string arg0, string arg1, string arg2, long arg3, string arg4) {
            adaptor.WSServiceReference.GetMostUsefulAuthorizationOfflineRequest inValue = new adaptor.WSServiceReference.GetMostUsefulAuthorizationOfflineRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            inValue.arg3 = arg3;
            inValue.arg4 = arg4;
            adaptor.WSServiceReference.GetMostUsefulAuthorizationOfflineResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).GetMostUsefulAuthorizationOffline(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.GetRecentUsefulAuthorizationOfflineResponse adaptor.WSServiceReference.AppBizDelegate.GetRecentUsefulAuthorizationOffline(adaptor.WSServiceReference.GetRecentUsefulAuthorizationOfflineRequest request) {
            return base.Channel.GetRecentUsefulAuthorizationOffline(request);
        }
        
        public adaptor.WSServiceReference.authorizationDescription[] GetRecentUsefulAuthorizationOffline(string arg0, string arg1, string arg2, long arg3, string arg4) {
            adaptor.WSServiceReference.GetRecentUsefulAuthorizationOfflineRequest inValue = new adaptor.WSServiceReference.GetRecentUsefulAuthorizationOfflineRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            inValue.arg3 = arg3;
            inValue.arg4 = arg4;
            adaptor.WSServiceReference.GetRecentUsefulAuthorizationOfflineResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).GetRecentUsefulAuthorizationOffline(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.GetRecentChangeAuthorizationOfflineResponse adaptor.WSServiceReference.AppBizDelegate.GetRecentChangeAuthorizationOffline(adaptor.WSServiceReference.GetRecentChangeAuthorizationOfflineRequest request) {
            return base.Channel.GetRecentChangeAuthorizationOffline(request);
        }
        
        public adaptor.WSServiceReference.authorizationDescription[] GetRecentChangeAuthorizationOffline(string arg0, string arg1, string arg2, long arg3, long arg4, long arg5, string arg6) {
            adaptor.WSServiceReference.GetRecentChangeAuthorizationOfflineRequest inValue = new adaptor.WSServiceReference.GetRecentChangeAuthorizationOfflineRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            inValue.arg3 = arg3;
            inValue.arg4 = arg4;
            inValue.arg5 = arg5;
            inValue.arg6 = arg6;
            adaptor.WSServiceReference.GetRecentChangeAuthorizationOfflineResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).GetRecentChangeAuthorizationOffline(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.SyncUserBehaviorOfflineResponse adaptor.WSServiceReference.AppBizDelegate.SyncUserBehaviorOffline(adaptor.WSServiceReference.SyncUserBehaviorOfflineRequest request) {
            return base.Channel.SyncUserBehaviorOffline(request);
        }
        
        public string SyncUserBehaviorOffline(string arg0, string arg1, string arg2, long arg3, long arg4, string arg5, string arg6, string arg7, string arg8, string arg9, string arg10, string arg11) {
            adaptor.WSServiceReference.SyncUserBehaviorOfflineRequest inValue = new adaptor.WSServiceReference.SyncUserBehaviorOfflineRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            inValue.arg3 = arg3;
            inValue.arg4 = arg4;
            inValue.arg5 = arg5;
            inValue.arg6 = arg6;
            inValue.arg7 = arg7;
            inValue.arg8 = arg8;
            inValue.arg9 = arg9;
            inValue.arg10 = arg10;
            inValue.arg11 = arg11;
            adaptor.WSServiceReference.SyncUserBehaviorOfflineResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).SyncUserBehaviorOffline(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.ValidateOfflineTokenResponse adaptor.WSServiceReference.AppBizDelegate.ValidateOfflineToken(adaptor.WSServiceReference.ValidateOfflineTokenRequest request) {
            return base.Channel.ValidateOfflineToken(request);
        }
        
        public bool ValidateOfflineToken(string arg0, string arg1, string arg2) {
            adaptor.WSServiceReference.ValidateOfflineTokenRequest inValue = new adaptor.WSServiceReference.ValidateOfflineTokenRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            adaptor.WSServiceReference.ValidateOfflineTokenResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).ValidateOfflineToken(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.GetUpdateInfoResponse adaptor.WSServiceReference.AppBizDelegate.GetUpdateInfo(adaptor.WSServiceReference.GetUpdateInfoRequest request) {
            return base.Channel.GetUpdateInfo(request);
        }
        
        public adaptor.WSServiceReference.updateInfo GetUpdateInfo() {
            adaptor.WSServiceReference.GetUpdateInfoRequest inValue = new adaptor.WSServiceReference.GetUpdateInfoRequest();
            adaptor.WSServiceReference.GetUpdateInfoResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).GetUpdateInfo(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.CheckTokenResponse adaptor.WSServiceReference.AppBizDelegate.CheckToken(adaptor.WSServiceReference.CheckTokenRequest request) {
            return base.Channel.CheckToken(request);
        }
        
        public bool CheckToken(string arg0, string arg1) {
            adaptor.WSServiceReference.CheckTokenRequest inValue = new adaptor.WSServiceReference.CheckTokenRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            adaptor.WSServiceReference.CheckTokenResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).CheckToken(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.GetAuthorizationByUserMarkerResponse adaptor.WSServiceReference.AppBizDelegate.GetAuthorizationByUserMarker(adaptor.WSServiceReference.GetAuthorizationByUserMarkerRequest request) {
            return base.Channel.GetAuthorizationByUserMarker(request);
        }
        
        public adaptor.WSServiceReference.authorizationDescription[] GetAuthorizationByUserMarker(string arg0, string arg1, int arg2, int arg3) {
            adaptor.WSServiceReference.GetAuthorizationByUserMarkerRequest inValue = new adaptor.WSServiceReference.GetAuthorizationByUserMarkerRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            inValue.arg3 = arg3;
            adaptor.WSServiceReference.GetAuthorizationByUserMarkerResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).GetAuthorizationByUserMarker(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adaptor.WSServiceReference.GetAuthorizationCountResponse adaptor.WSServiceReference.AppBizDelegate.GetAuthorizationCount(adaptor.WSServiceReference.GetAuthorizationCountRequest request) {
            return base.Channel.GetAuthorizationCount(request);
        }
        
        public int GetAuthorizationCount(string arg0, string arg1) {
            adaptor.WSServiceReference.GetAuthorizationCountRequest inValue = new adaptor.WSServiceReference.GetAuthorizationCountRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            adaptor.WSServiceReference.GetAuthorizationCountResponse retVal = ((adaptor.WSServiceReference.AppBizDelegate)(this)).GetAuthorizationCount(inValue);
            return retVal.@return;
        }
    }
}

#pragma warning restore 1591
