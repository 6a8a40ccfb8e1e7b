namespace Applicazione.WebServiceHttps {
#pragma warning disable 1591
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GestioneChiaviSoapClient : System.ServiceModel.ClientBase<Applicazione.WebServiceHttps.GestioneChiaviSoap>, Applicazione.WebServiceHttps.GestioneChiaviSoap {
        
        public GestioneChiaviSoapClient() {
        }

        public GestioneChiaviSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GestioneChiaviSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GestioneChiaviSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GestioneChiaviSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Applicazione.WebServiceHttps.AttivaResponse Applicazione.WebServiceHttps.GestioneChiaviSoap.Attiva(Applicazione.WebServiceHttps.AttivaRequest request) {
            return base.Channel.Attiva(request);
        }
        
        public string Attiva(string chiave, string macAddress, string ragioneSociale, string partitaIVA, int softwareID) {
            Applicazione.WebServiceHttps.AttivaRequest inValue = new Applicazione.WebServiceHttps.AttivaRequest();
            inValue.Body = new Applicazione.WebServiceHttps.AttivaRequestBody();
            inValue.Body.chiave = chiave;
            inValue.Body.macAddress = macAddress;
            inValue.Body.ragioneSociale = ragioneSociale;
            inValue.Body.partitaIVA = partitaIVA;
            inValue.Body.softwareID = softwareID;
            Applicazione.WebServiceHttps.AttivaResponse retVal = ((Applicazione.WebServiceHttps.GestioneChiaviSoap)(this)).Attiva(inValue);
            return retVal.Body.AttivaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Applicazione.WebServiceHttps.AttivaResponse> Applicazione.WebServiceHttps.GestioneChiaviSoap.AttivaAsync(Applicazione.WebServiceHttps.AttivaRequest request) {
            return base.Channel.AttivaAsync(request);
        }
        
        public System.Threading.Tasks.Task<Applicazione.WebServiceHttps.AttivaResponse> AttivaAsync(string chiave, string macAddress, string ragioneSociale, string partitaIVA, int softwareID) {
            Applicazione.WebServiceHttps.AttivaRequest inValue = new Applicazione.WebServiceHttps.AttivaRequest();
            inValue.Body = new Applicazione.WebServiceHttps.AttivaRequestBody();
            inValue.Body.chiave = chiave;
            inValue.Body.macAddress = macAddress;
            inValue.Body.ragioneSociale = ragioneSociale;
            inValue.Body.partitaIVA = partitaIVA;
            inValue.Body.softwareID = softwareID;
            return ((Applicazione.WebServiceHttps.GestioneChiaviSoap)(this)).AttivaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Applicazione.WebServiceHttps.DisattivaResponse Applicazione.WebServiceHttps.GestioneChiaviSoap.Disattiva(Applicazione.WebServiceHttps.DisattivaRequest request) {
            return base.Channel.Disattiva(request);
        }
        
        public string Disattiva(string chiave) {
            Applicazione.WebServiceHttps.DisattivaRequest inValue = new Applicazione.WebServiceHttps.DisattivaRequest();
            inValue.Body = new Applicazione.WebServiceHttps.DisattivaRequestBody();
            inValue.Body.chiave = chiave;
            Applicazione.WebServiceHttps.DisattivaResponse retVal = ((Applicazione.WebServiceHttps.GestioneChiaviSoap)(this)).Disattiva(inValue);
            return retVal.Body.DisattivaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Applicazione.WebServiceHttps.DisattivaResponse> Applicazione.WebServiceHttps.GestioneChiaviSoap.DisattivaAsync(Applicazione.WebServiceHttps.DisattivaRequest request) {
            return base.Channel.DisattivaAsync(request);
        }
        
        public System.Threading.Tasks.Task<Applicazione.WebServiceHttps.DisattivaResponse> DisattivaAsync(string chiave) {
            Applicazione.WebServiceHttps.DisattivaRequest inValue = new Applicazione.WebServiceHttps.DisattivaRequest();
            inValue.Body = new Applicazione.WebServiceHttps.DisattivaRequestBody();
            inValue.Body.chiave = chiave;
            return ((Applicazione.WebServiceHttps.GestioneChiaviSoap)(this)).DisattivaAsync(inValue);
        }
    }
#pragma warning restore 1591
}
