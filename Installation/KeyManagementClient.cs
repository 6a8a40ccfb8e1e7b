namespace Installation {
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class KeyManagementClient : System.ServiceModel.ClientBase<Applicazione.WebServiceHttps.GestioneChiaviSoap>, Applicazione.WebServiceHttps.GestioneChiaviSoap {
        
        public KeyManagementClient() {
        }
        
        public KeyManagementClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public KeyManagementClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public KeyManagementClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public KeyManagementClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Installation.ActivationResult Applicazione.WebServiceHttps.GestioneChiaviSoap.Attiva(Installation.ActivationRequest request) {
            return base.Channel.Attiva(request);
        }
        
        public string Activate(string chiave, string macAddress, string ragioneSociale, string partitaIVA, int softwareID) {
            Installation.ActivationRequest inValue = new Installation.ActivationRequest();
            inValue.AttivaRequestBody = new Applicazione.WebServiceHttps.AttivaRequestBody();
            inValue.AttivaRequestBody.chiave = chiave;
            inValue.AttivaRequestBody.macAddress = macAddress;
            inValue.AttivaRequestBody.ragioneSociale = ragioneSociale;
            inValue.AttivaRequestBody.partitaIVA = partitaIVA;
            inValue.AttivaRequestBody.softwareID = softwareID;
            Installation.ActivationResult retVal = ((Applicazione.WebServiceHttps.GestioneChiaviSoap)(this)).Attiva(inValue);
            return retVal.AttivaResponseBody.AttivaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Installation.ActivationResult> Applicazione.WebServiceHttps.GestioneChiaviSoap.AttivaAsync(Installation.ActivationRequest request) {
            return base.Channel.AttivaAsync(request);
        }
        
        public System.Threading.Tasks.Task<Installation.ActivationResult> ActivateAsync(string chiave, string macAddress, string ragioneSociale, string partitaIVA, int softwareID) {
            Installation.ActivationRequest inValue = new Installation.ActivationRequest();
            inValue.AttivaRequestBody = new Applicazione.WebServiceHttps.AttivaRequestBody();
            inValue.AttivaRequestBody.chiave = chiave;
            inValue.AttivaRequestBody.macAddress = macAddress;
            inValue.AttivaRequestBody.ragioneSociale = ragioneSociale;
            inValue.AttivaRequestBody.partitaIVA = partitaIVA;
            inValue.AttivaRequestBody.softwareID = softwareID;
            return ((Applicazione.WebServiceHttps.GestioneChiaviSoap)(this)).AttivaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Installation.DeactivationResult Applicazione.WebServiceHttps.GestioneChiaviSoap.Disattiva(Installation.DeactivationRequest request) {
            return base.Channel.Disattiva(request);
        }
        
        public string Deactivate(string chiave) {
            Installation.DeactivationRequest inValue = new Installation.DeactivationRequest();
            inValue.DisattivaRequestBody = new Applicazione.WebServiceHttps.DisattivaRequestBody();
            inValue.DisattivaRequestBody.chiave = chiave;
            Installation.DeactivationResult retVal = ((Applicazione.WebServiceHttps.GestioneChiaviSoap)(this)).Disattiva(inValue);
            return retVal.DisattivaResponseBody.DisattivaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Installation.DeactivationResult> Applicazione.WebServiceHttps.GestioneChiaviSoap.DisattivaAsync(Installation.DeactivationRequest request) {
            return base.Channel.DisattivaAsync(request);
        }
        
        public System.Threading.Tasks.Task<Installation.DeactivationResult> DeactivateAsync(string chiave) {
            Installation.DeactivationRequest inValue = new Installation.DeactivationRequest();
            inValue.DisattivaRequestBody = new Applicazione.WebServiceHttps.DisattivaRequestBody();
            inValue.DisattivaRequestBody.chiave = chiave;
            return ((Applicazione.WebServiceHttps.GestioneChiaviSoap)(this)).DisattivaAsync(inValue);
        }
    }
}
