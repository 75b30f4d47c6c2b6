namespace TaxPayers.TaxPayerService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroupsByActivation", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetGroupsByActivationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ActivationCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string GruopId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string GruopName;
        
        public GetGroupsByActivationRequest() {
        }
        
        public GetGroupsByActivationRequest(string ActivationCode, string GruopId, string GruopName) {
            this.ActivationCode = ActivationCode;
            this.GruopId = GruopId;
            this.GruopName = GruopName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroupsByActivationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetGroupsByActivationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GruopId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string GruopName;
        
        public GetGroupsByActivationResponse() {
        }
        
        public GetGroupsByActivationResponse(string GruopId, string GruopName) {
            this.GruopId = GruopId;
            this.GruopName = GruopName;
        }
    }
}
