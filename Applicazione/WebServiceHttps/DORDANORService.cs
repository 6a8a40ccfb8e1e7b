namespace Applicazione.WebServiceHttps {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class AttivaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Name="Attiva", Order=0)]
        public Applicazione.WebServiceHttps.AttivaRequestBody Body;
        
        public AttivaRequest() {
        }
        
        public AttivaRequest(Applicazione.WebServiceHttps.AttivaRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class AttivaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Name="AttivaResponse", Order=0)]
        public Applicazione.WebServiceHttps.AttivaResponseBody Body;
        
        public AttivaResponse() {
        }
        
        public AttivaResponse(Applicazione.WebServiceHttps.AttivaResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DisattivaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Name="Disattiva", Order=0)]
        public Applicazione.WebServiceHttps.DisattivaRequestBody Body;
        
        public DisattivaRequest() {
        }
        
        public DisattivaRequest(Applicazione.WebServiceHttps.DisattivaRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DisattivaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Name="DisattivaResponse", Order=0)]
        public Applicazione.WebServiceHttps.DisattivaResponseBody Body;
        
        public DisattivaResponse() {
        }
        
        public DisattivaResponse(Applicazione.WebServiceHttps.DisattivaResponseBody Body) {
            this.Body = Body;
        }
    }
}
