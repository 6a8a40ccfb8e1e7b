namespace Applicazione.WebServiceHttps
{
	using System;
	using System.CodeDom.Compiler;
	using System.Threading.Tasks;
	using System.Xml.Serialization;
	using System.ServiceModel;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.ServiceContractAttribute(ConfigurationName="WebServiceHttps.GestioneChiaviSoap")]
	public interface GestioneChiaviSoap
	{
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Attiva", ReplyAction="*")]
		Applicazione.WebServiceHttps.AttivaResponse Attiva(Applicazione.WebServiceHttps.AttivaRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Attiva", ReplyAction="*")]
		System.Threading.Tasks.Task<Applicazione.WebServiceHttps.AttivaResponse> AttivaAsync(Applicazione.WebServiceHttps.AttivaRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Disattiva", ReplyAction="*")]
		Applicazione.WebServiceHttps.DisattivaResponse Disattiva(Applicazione.WebServiceHttps.DisattivaRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Disattiva", ReplyAction="*")]
		System.Threading.Tasks.Task<Applicazione.WebServiceHttps.DisattivaResponse> DisattivaAsync(Applicazione.WebServiceHttps.DisattivaRequest request);
	}
}
