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
		Installation.ActivationResult Attiva(Installation.ActivationRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Attiva", ReplyAction="*")]
		System.Threading.Tasks.Task<Installation.ActivationResult> AttivaAsync(Installation.ActivationRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Disattiva", ReplyAction="*")]
		Installation.DeactivationResult Disattiva(Installation.DeactivationRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Disattiva", ReplyAction="*")]
		System.Threading.Tasks.Task<Installation.DeactivationResult> DisattivaAsync(Installation.DeactivationRequest request);
	}
}
