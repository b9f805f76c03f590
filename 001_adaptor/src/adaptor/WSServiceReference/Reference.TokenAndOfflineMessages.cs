namespace adaptor.WSServiceReference {
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperNamespace="http://authservice.example/", WrapperName="CheckToken")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class CheckTokenRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://authservice.example/", Order=0)]
        public string arg0;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://authservice.example/", Order=1)]
        public string arg1;
        
        public CheckTokenRequest() {
        }
        
        public CheckTokenRequest(string arg0, string arg1) {
            this.arg0 = arg0;
            this.arg1 = arg1;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperNamespace="http://authservice.example/", WrapperName="CheckTokenResponse")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class CheckTokenResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://authservice.example/", Order=0)]
        public bool @return;
        
        public CheckTokenResponse() {
        }
        
        public CheckTokenResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperNamespace="http://authservice.example/", WrapperName="GetRecentUsefulAuthorizationOffline")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetRecentUsefulAuthorizationOfflineRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://authservice.example/", Order=0)]
        public string arg0;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://authservice.example/", Order=1)]
        public string arg1;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://authservice.example/", Order=2)]
        public string arg2;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://authservice.example/", Order=3)]
        public long arg3;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://authservice.example/", Order=4)]
        public string arg4;
        
        public GetRecentUsefulAuthorizationOfflineRequest() {
        }
        
        public GetRecentUsefulAuthorizationOfflineRequest(string arg0, string arg1, string arg2, long arg3, string arg4) {
            this.arg0 = arg0;
            this.arg1 = arg1;
            this.arg2 = arg2;
            this.arg3 = arg3;
            this.arg4 = arg4;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperNamespace="http://authservice.example/", WrapperName="GetRecentUsefulAuthorizationOfflineResponse")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetRecentUsefulAuthorizationOfflineResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://authservice.example/", Order=0)]
        public adaptor.WSServiceReference.authorizationDescription[] @return;
        
        public GetRecentUsefulAuthorizationOfflineResponse() {
        }
        
        public GetRecentUsefulAuthorizationOfflineResponse(adaptor.WSServiceReference.authorizationDescription[] @return) {
            this.@return = @return;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperNamespace="http://authservice.example/", WrapperName="GetRecentChangeAuthorizationOfflineResponse")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetRecentChangeAuthorizationOfflineResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://authservice.example/", Order=0)]
        public adaptor.WSServiceReference.authorizationDescription[] @return;
        
        public GetRecentChangeAuthorizationOfflineResponse() {
        }
        
        public GetRecentChangeAuthorizationOfflineResponse(adaptor.WSServiceReference.authorizationDescription[] @return) {
            this.@return = @return;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperNamespace="http://authservice.example/", WrapperName="SyncUserBehaviorOfflineResponse")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SyncUserBehaviorOfflineResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://authservice.example/", Order=0)]
        public string @return;
        
        public SyncUserBehaviorOfflineResponse() {
        }
        
        public SyncUserBehaviorOfflineResponse(string @return) {
            this.@return = @return;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperNamespace="http://authservice.example/", WrapperName="GetAuthorizationByUserMarkerResponse")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetAuthorizationByUserMarkerResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://authservice.example/", Order=0)]
        public adaptor.WSServiceReference.authorizationDescription[] @return;
        
        public GetAuthorizationByUserMarkerResponse() {
        }
        
        public GetAuthorizationByUserMarkerResponse(adaptor.WSServiceReference.authorizationDescription[] @return) {
            this.@return = @return;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperNamespace="http://authservice.example/", WrapperName="GetAuthorizationCount")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetAuthorizationCountRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://authservice.example/", Order=0)]
        public string arg0;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://authservice.example/", Order=1)]
        public string arg1;
        
        public GetAuthorizationCountRequest() {
        }
        
        public GetAuthorizationCountRequest(string arg0, string arg1) {
            this.arg0 = arg0;
            this.arg1 = arg1;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperNamespace="http://authservice.example/", WrapperName="GetUpdateInfoResponse")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetUpdateInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://authservice.example/", Order=0)]
        public adaptor.WSServiceReference.updateInfo @return;
        
        public GetUpdateInfoResponse() {
        }
        
        public GetUpdateInfoResponse(adaptor.WSServiceReference.updateInfo @return) {
            this.@return = @return;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperNamespace="http://authservice.example/", WrapperName="GetUpdateInfo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetUpdateInfoRequest {
        
        public GetUpdateInfoRequest() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperNamespace="http://authservice.example/", WrapperName="ValidateOfflineToken")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ValidateOfflineTokenRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://authservice.example/", Order=0)]
        public string arg0;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://authservice.example/", Order=1)]
        public string arg1;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://authservice.example/", Order=2)]
        public string arg2;
        
        public ValidateOfflineTokenRequest() {
        }
        
        public ValidateOfflineTokenRequest(string arg0, string arg1, string arg2) {
            this.arg0 = arg0;
            this.arg1 = arg1;
            this.arg2 = arg2;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperNamespace="http://authservice.example/", WrapperName="ValidateOfflineTokenResponse")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ValidateOfflineTokenResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://authservice.example/", Order=0)]
        public bool @return;
        
        public ValidateOfflineTokenResponse() {
        }
        
        public ValidateOfflineTokenResponse(bool @return) {
            this.@return = @return;
        }
    }
}
