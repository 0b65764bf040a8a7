using System;
using System.Threading.Tasks;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Fenmelor.Forms.PtE360
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dgeec.min.edu.pt/E360/HorariosService")]
    public enum AtividadeTypeLetiva {
        
        /// <remarks/>
        S,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dgeec.min.edu.pt/Middleware/E360/Types/Generic/v2")]
    public enum ErrorType {
        
        /// <remarks/>
        ERROR,
        
        /// <remarks/>
        WARNING,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dgeec.min.edu.pt/Middleware/E360/Types/Generic/v2")]
    public enum Result {
        
        /// <remarks/>
        SUCCESS,
        
        /// <remarks/>
        ERROR,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dgeec.min.edu.pt/E360/HorariosService")]
    public enum HorarioTypeDiaSemana {
        
        /// <remarks/>
        SEG,
        
        /// <remarks/>
        TER,
        
        /// <remarks/>
        QUA,
        
        /// <remarks/>
        QUI,
        
        /// <remarks/>
        SEX,
        
        /// <remarks/>
        SAB,
        
        /// <remarks/>
        DOM,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dgeec.min.edu.pt/E360/HorariosService")]
    public enum HorarioTypeTipoRepeticao {
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        S,
        
        /// <remarks/>
        Q,
        
        /// <remarks/>
        M,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://dgeec.min.edu.pt/E360/HorariosService", ConfigurationName="PtE360.HorariosPortType")]
    public interface HorariosPortType
    {
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="GetHorariosParams", ReplyAction="*")]
        GetHorariosParamsResponse GetHorariosParams(GetHorariosParamsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetHorariosParams", ReplyAction="*")]
        System.Threading.Tasks.Task<GetHorariosParamsResponse> GetHorariosParamsAsync(GetHorariosParamsRequest request);
        
        // CODEGEN: Contrato de mensagem de resposta UpdateHorariosResponse do tipo UpdateHorariosResponse.
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="UpdateHorariosRequest", ReplyAction="*")]
        UpdateHorariosResponse1 UpdateHorarios(UpdateHorariosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateHorariosRequest", ReplyAction="*")]
        System.Threading.Tasks.Task<UpdateHorariosResponse1> UpdateHorariosAsync(UpdateHorariosRequest request);
    }

}
