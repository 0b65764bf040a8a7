namespace ValbeRa.WebServices.Alexia
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WSUntisAlexiaSoap")]
    public interface WSUntisAlexiaSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Generar", ReplyAction="*")]
        GenerarResponse Generar(GenerarRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Capturar", ReplyAction="*")]
        CapturarResponse Capturar(CapturarRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SistemasEvaluacion", ReplyAction="*")]
        SistemasEvaluacionResponse SistemasEvaluacion(SistemasEvaluacionRequest request);
    }
}
