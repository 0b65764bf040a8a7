// The message contracts of the WSUntisAlexiaSoap service (request and response of each operation),
// in the form the generated client above uses them.
namespace ValbeRa.WebServices.Alexia {

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GenerarRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Generar", Namespace="http://tempuri.org/", Order=0)]
        public ValbeRa.WebServices.Alexia.GenerarRequestBody Body;
        
        public GenerarRequest() {
        }
        
        public GenerarRequest(ValbeRa.WebServices.Alexia.GenerarRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GenerarRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string codigo;

        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int idInstitucion;

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int idCentro;

        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int ejercicio;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string check;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string sModelosEvaluacion;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string aliasUsuario;
        
        public GenerarRequestBody() {
        }
        
        public GenerarRequestBody(string codigo, int idInstitucion, int idCentro, int ejercicio, string check, string sModelosEvaluacion, string aliasUsuario) {
            this.codigo = codigo;
            this.idInstitucion = idInstitucion;
            this.idCentro = idCentro;
            this.ejercicio = ejercicio;
            this.check = check;
            this.sModelosEvaluacion = sModelosEvaluacion;
            this.aliasUsuario = aliasUsuario;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GenerarResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GenerarResponse", Namespace="http://tempuri.org/", Order=0)]
        public ValbeRa.WebServices.Alexia.GenerarResponseBody Body;
        
        public GenerarResponse() {
        }
        
        public GenerarResponse(ValbeRa.WebServices.Alexia.GenerarResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GenerarResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] GenerarResult;
        
        public GenerarResponseBody() {
        }
        
        public GenerarResponseBody(byte[] GenerarResult) {
            this.GenerarResult = GenerarResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CapturarRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Capturar", Namespace="http://tempuri.org/", Order=0)]
        public ValbeRa.WebServices.Alexia.CapturarRequestBody Body;
        
        public CapturarRequest() {
        }
        
        public CapturarRequest(ValbeRa.WebServices.Alexia.CapturarRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CapturarResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CapturarResponse", Namespace="http://tempuri.org/", Order=0)]
        public ValbeRa.WebServices.Alexia.CapturarResponseBody Body;
        
        public CapturarResponse() {
        }
        
        public CapturarResponse(ValbeRa.WebServices.Alexia.CapturarResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CapturarResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Xml.XmlElement CapturarResult;
        
        public CapturarResponseBody() {
        }
        
        public CapturarResponseBody(System.Xml.XmlElement CapturarResult) {
            this.CapturarResult = CapturarResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SistemasEvaluacionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SistemasEvaluacion", Namespace="http://tempuri.org/", Order=0)]
        public ValbeRa.WebServices.Alexia.SistemasEvaluacionRequestBody Body;
        
        public SistemasEvaluacionRequest() {
        }
        
        public SistemasEvaluacionRequest(ValbeRa.WebServices.Alexia.SistemasEvaluacionRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SistemasEvaluacionRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string codigo;

        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int idInstitucion;

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int idCentro;

        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int ejercicio;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string check;
        
        public SistemasEvaluacionRequestBody() {
        }
        
        public SistemasEvaluacionRequestBody(string codigo, int idInstitucion, int idCentro, int ejercicio, string check) {
            this.codigo = codigo;
            this.idInstitucion = idInstitucion;
            this.idCentro = idCentro;
            this.ejercicio = ejercicio;
            this.check = check;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SistemasEvaluacionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SistemasEvaluacionResponse", Namespace="http://tempuri.org/", Order=0)]
        public ValbeRa.WebServices.Alexia.SistemasEvaluacionResponseBody Body;
        
        public SistemasEvaluacionResponse() {
        }
        
        public SistemasEvaluacionResponse(ValbeRa.WebServices.Alexia.SistemasEvaluacionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SistemasEvaluacionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Xml.XmlElement SistemasEvaluacionResult;
        
        public SistemasEvaluacionResponseBody() {
        }
        
        public SistemasEvaluacionResponseBody(System.Xml.XmlElement SistemasEvaluacionResult) {
            this.SistemasEvaluacionResult = SistemasEvaluacionResult;
        }
    }

}