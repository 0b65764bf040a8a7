namespace ValbeRa.WebServices.Alexia {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
	public class CapturarRequestBody {
        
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
        public byte[] bytes;

        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public bool forzar;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string aliasUsuario;
        
        public CapturarRequestBody() {
        }
        
        public CapturarRequestBody(string codigo, int idInstitucion, int idCentro, int ejercicio, string check, byte[] bytes, bool forzar, string aliasUsuario) {
            this.codigo = codigo;
            this.idInstitucion = idInstitucion;
            this.idCentro = idCentro;
            this.ejercicio = ejercicio;
            this.check = check;
            this.bytes = bytes;
            this.forzar = forzar;
            this.aliasUsuario = aliasUsuario;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WSUntisAlexiaSoapClient : System.ServiceModel.ClientBase<ValbeRa.WebServices.Alexia.WSUntisAlexiaSoap>, ValbeRa.WebServices.Alexia.WSUntisAlexiaSoap {
        
        public WSUntisAlexiaSoapClient() {
        }
        
        public WSUntisAlexiaSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WSUntisAlexiaSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WSUntisAlexiaSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WSUntisAlexiaSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValbeRa.WebServices.Alexia.GenerarResponse ValbeRa.WebServices.Alexia.WSUntisAlexiaSoap.Generar(ValbeRa.WebServices.Alexia.GenerarRequest request) {
            return base.Channel.Generar(request);
        }
        
        public byte[] Generar(string codigo, int idInstitucion, int idCentro, int ejercicio, string check, string sModelosEvaluacion, string aliasUsuario) {
            ValbeRa.WebServices.Alexia.GenerarRequest inValue = new ValbeRa.WebServices.Alexia.GenerarRequest();
            inValue.Body = new ValbeRa.WebServices.Alexia.GenerarRequestBody();
            inValue.Body.codigo = codigo;
            inValue.Body.idInstitucion = idInstitucion;
            inValue.Body.idCentro = idCentro;
            inValue.Body.ejercicio = ejercicio;
            inValue.Body.check = check;
            inValue.Body.sModelosEvaluacion = sModelosEvaluacion;
            inValue.Body.aliasUsuario = aliasUsuario;
            ValbeRa.WebServices.Alexia.GenerarResponse retVal = ((ValbeRa.WebServices.Alexia.WSUntisAlexiaSoap)(this)).Generar(inValue);
            return retVal.Body.GenerarResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValbeRa.WebServices.Alexia.CapturarResponse ValbeRa.WebServices.Alexia.WSUntisAlexiaSoap.Capturar(ValbeRa.WebServices.Alexia.CapturarRequest request) {
            return base.Channel.Capturar(request);
        }
        
        public System.Xml.XmlElement Capturar(string codigo, int idInstitucion, int idCentro, int ejercicio, string check, byte[] bytes, bool forzar, string aliasUsuario) {
            ValbeRa.WebServices.Alexia.CapturarRequest inValue = new ValbeRa.WebServices.Alexia.CapturarRequest();
            inValue.Body = new ValbeRa.WebServices.Alexia.CapturarRequestBody();
            inValue.Body.codigo = codigo;
            inValue.Body.idInstitucion = idInstitucion;
            inValue.Body.idCentro = idCentro;
            inValue.Body.ejercicio = ejercicio;
            inValue.Body.check = check;
            inValue.Body.bytes = bytes;
            inValue.Body.forzar = forzar;
            inValue.Body.aliasUsuario = aliasUsuario;
            ValbeRa.WebServices.Alexia.CapturarResponse retVal = ((ValbeRa.WebServices.Alexia.WSUntisAlexiaSoap)(this)).Capturar(inValue);
            return retVal.Body.CapturarResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValbeRa.WebServices.Alexia.SistemasEvaluacionResponse ValbeRa.WebServices.Alexia.WSUntisAlexiaSoap.SistemasEvaluacion(ValbeRa.WebServices.Alexia.SistemasEvaluacionRequest request) {
            return base.Channel.SistemasEvaluacion(request);
        }
        
        public System.Xml.XmlElement SistemasEvaluacion(string codigo, int idInstitucion, int idCentro, int ejercicio, string check) {
            ValbeRa.WebServices.Alexia.SistemasEvaluacionRequest inValue = new ValbeRa.WebServices.Alexia.SistemasEvaluacionRequest();
            inValue.Body = new ValbeRa.WebServices.Alexia.SistemasEvaluacionRequestBody();
            inValue.Body.codigo = codigo;
            inValue.Body.idInstitucion = idInstitucion;
            inValue.Body.idCentro = idCentro;
            inValue.Body.ejercicio = ejercicio;
            inValue.Body.check = check;
            ValbeRa.WebServices.Alexia.SistemasEvaluacionResponse retVal = ((ValbeRa.WebServices.Alexia.WSUntisAlexiaSoap)(this)).SistemasEvaluacion(inValue);
            return retVal.Body.SistemasEvaluacionResult;
        }
    }
}
