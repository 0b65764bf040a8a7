namespace Fenmelor.Forms.PtE360 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetHorariosParamsRequest", Namespace="http://Fenmelor.PtE360.Schemas/Horarios")]
    public partial class GetHorariosParamsRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private Fenmelor.Forms.PtE360.HeaderMessage InputHeaderField;
        
        private Fenmelor.Forms.PtE360.GetHorariosParams GetHorariosParamsField;
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="InputHeader", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("InputHeader", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Fenmelor.Forms.PtE360.HeaderMessage InputHeader {
            get {
                return this.InputHeaderField;
            }
            set {
                this.InputHeaderField = value;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="GetHorariosParams", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("GetHorariosParams", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Fenmelor.Forms.PtE360.GetHorariosParams GetHorariosParams {
            get {
                return this.GetHorariosParamsField;
            }
            set {
                this.GetHorariosParamsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetHorariosParamsResponse", Namespace="http://Fenmelor.PtE360.Schemas/Horarios")]
    public partial class GetHorariosParamsResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private Fenmelor.Forms.PtE360.OutputHeader OutputHeaderField;
        
        private Fenmelor.Forms.PtE360.GetHorariosParamResponse GetHorariosParamResponseField;
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="OutputHeader", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OutputHeader", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Fenmelor.Forms.PtE360.OutputHeader OutputHeader {
            get {
                return this.OutputHeaderField;
            }
            set {
                this.OutputHeaderField = value;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="GetHorariosParamResponse", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("GetHorariosParamResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Fenmelor.Forms.PtE360.GetHorariosParamResponse GetHorariosParamResponse {
            get {
                return this.GetHorariosParamResponseField;
            }
            set {
                this.GetHorariosParamResponseField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateHorariosRequest", Namespace="http://Fenmelor.PtE360.Schemas/Horarios")]
    public partial class UpdateHorariosRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private Fenmelor.Forms.PtE360.HeaderMessage InputHeaderField;
        
        private Fenmelor.Forms.PtE360.UpdateHorarios UpdateHorariosField;
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="InputHeader", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("InputHeader", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Fenmelor.Forms.PtE360.HeaderMessage InputHeader {
            get {
                return this.InputHeaderField;
            }
            set {
                this.InputHeaderField = value;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="UpdateHorarios", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("UpdateHorarios", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Fenmelor.Forms.PtE360.UpdateHorarios UpdateHorarios {
            get {
                return this.UpdateHorariosField;
            }
            set {
                this.UpdateHorariosField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateHorariosResponse", Namespace="http://Fenmelor.PtE360.Schemas/Horarios")]
    public partial class UpdateHorariosResponse1 : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private Fenmelor.Forms.PtE360.OutputHeader OutputHeaderField;
        
        private Fenmelor.Forms.PtE360.UpdateHorariosResponse UpdateHorariosResponseField;
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="OutputHeader", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OutputHeader", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Fenmelor.Forms.PtE360.OutputHeader OutputHeader {
            get {
                return this.OutputHeaderField;
            }
            set {
                this.OutputHeaderField = value;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="UpdateHorariosResponse", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("UpdateHorariosResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Fenmelor.Forms.PtE360.UpdateHorariosResponse UpdateHorariosResponse {
            get {
                return this.UpdateHorariosResponseField;
            }
            set {
                this.UpdateHorariosResponseField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://Fenmelor.PtE360.Schemas/Horarios")]
    [System.Xml.Serialization.XmlRootAttribute("InputHeader", Namespace="", IsNullable=false)]
    public partial class HeaderMessage {
        
        private string firstNameField;
        
        private string lastNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Fenmelor.PtE360.Schemas/Horarios")]
    [System.Xml.Serialization.XmlRootAttribute("OutputHeader", Namespace="", IsNullable=false)]
    public partial class OutputHeader {
        
        private ErrorStruc errorField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ErrorStruc Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Fenmelor.PtE360.Schemas/Horarios")]
    public partial class ErrorStruc {
        
        private string codigoField;
        
        private string mensajeField;
        
        private string causaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mensaje {
            get {
                return this.mensajeField;
            }
            set {
                this.mensajeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Causa {
            get {
                return this.causaField;
            }
            set {
                this.causaField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetHorariosParams", Namespace="http://Fenmelor.PtE360.Schemas/Horarios")]
    public partial class GetHorariosParams : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Fenmelor.PtE360.Schemas/Horarios")]
    [System.Xml.Serialization.XmlRootAttribute("GetHorariosParamResponse", Namespace="", IsNullable=false)]
    public partial class GetHorariosParamResponse {
        
        private object consultarHorariosField;
        
        private object grabarHorariosField;
        
        private object urlLPTField;
        
        private object urlLPTAlumnosField;
        
        private UNResponseType personalField;
        
        private UNResponseType claseField;
        
        private UNResponseType aulaField;
        
        private UNResponseType periodoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object ConsultarHorarios {
            get {
                return this.consultarHorariosField;
            }
            set {
                this.consultarHorariosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object GrabarHorarios {
            get {
                return this.grabarHorariosField;
            }
            set {
                this.grabarHorariosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object URLLPT {
            get {
                return this.urlLPTField;
            }
            set {
                this.urlLPTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object URLLPTalumnos {
            get {
                return this.urlLPTAlumnosField;
            }
            set {
                this.urlLPTAlumnosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UNResponseType Personal {
            get {
                return this.personalField;
            }
            set {
                this.personalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UNResponseType Clase {
            get {
                return this.claseField;
            }
            set {
                this.claseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UNResponseType Aula {
            get {
                return this.aulaField;
            }
            set {
                this.aulaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UNResponseType Periodo {
            get {
                return this.periodoField;
            }
            set {
                this.periodoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Fenmelor.PtE360.Schemas/Horarios")]
    public partial class UNResponseType {
        
        private uint cantidadField;
        
        private byte maxNivelField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint Cantidad {
            get {
                return this.cantidadField;
            }
            set {
                this.cantidadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte MaxNivel {
            get {
                return this.maxNivelField;
            }
            set {
                this.maxNivelField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateHorarios", Namespace="http://Fenmelor.PtE360.Schemas/Horarios")]
    public partial class UpdateHorarios : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Fenmelor.PtE360.Schemas/Horarios")]
    [System.Xml.Serialization.XmlRootAttribute("UpdateHorariosResponse", Namespace="", IsNullable=false)]
    public partial class UpdateHorariosResponse {
        
        private object filasModificadasField;
        
        private object resultadoField;
        
        private object detalleField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object FilasModificadas {
            get {
                return this.filasModificadasField;
            }
            set {
                this.filasModificadasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Resultado {
            get {
                return this.resultadoField;
            }
            set {
                this.resultadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Detalle {
            get {
                return this.detalleField;
            }
            set {
                this.detalleField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class HorariosPortTypeClient : System.ServiceModel.ClientBase<Fenmelor.Forms.PtE360.HorariosPortType>, Fenmelor.Forms.PtE360.HorariosPortType {
        
        public HorariosPortTypeClient() {
        }
        
        public HorariosPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public HorariosPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HorariosPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HorariosPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Fenmelor.Forms.PtE360.GetHorariosParamsResponse Fenmelor.Forms.PtE360.HorariosPortType.GetHorariosParams(Fenmelor.Forms.PtE360.GetHorariosParamsRequest request) {
            return base.Channel.GetHorariosParams(request);
        }
        
        public Fenmelor.Forms.PtE360.OutputHeader GetHorariosParams(Fenmelor.Forms.PtE360.HeaderMessage InputHeader, Fenmelor.Forms.PtE360.GetHorariosParams GetHorariosParams1, out Fenmelor.Forms.PtE360.GetHorariosParamResponse GetHorariosParamResponse) {
            Fenmelor.Forms.PtE360.GetHorariosParamsRequest request = new Fenmelor.Forms.PtE360.GetHorariosParamsRequest();
            request.InputHeader = InputHeader;
            request.GetHorariosParams = GetHorariosParams1;
            Fenmelor.Forms.PtE360.GetHorariosParamsResponse response = ((Fenmelor.Forms.PtE360.HorariosPortType)(this)).GetHorariosParams(request);
            GetHorariosParamResponse = response.GetHorariosParamResponse;
            return response.OutputHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Fenmelor.Forms.PtE360.GetHorariosParamsResponse> Fenmelor.Forms.PtE360.HorariosPortType.GetHorariosParamsAsync(Fenmelor.Forms.PtE360.GetHorariosParamsRequest request) {
            return base.Channel.GetHorariosParamsAsync(request);
        }
        
        public System.Threading.Tasks.Task<Fenmelor.Forms.PtE360.GetHorariosParamsResponse> GetHorariosParamsAsync(Fenmelor.Forms.PtE360.HeaderMessage InputHeader, Fenmelor.Forms.PtE360.GetHorariosParams GetHorariosParams) {
            Fenmelor.Forms.PtE360.GetHorariosParamsRequest request = new Fenmelor.Forms.PtE360.GetHorariosParamsRequest();
            request.InputHeader = InputHeader;
            request.GetHorariosParams = GetHorariosParams;
            return ((Fenmelor.Forms.PtE360.HorariosPortType)(this)).GetHorariosParamsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Fenmelor.Forms.PtE360.UpdateHorariosResponse1 Fenmelor.Forms.PtE360.HorariosPortType.UpdateHorarios(Fenmelor.Forms.PtE360.UpdateHorariosRequest request) {
            return base.Channel.UpdateHorarios(request);
        }
        
        public Fenmelor.Forms.PtE360.OutputHeader UpdateHorarios(Fenmelor.Forms.PtE360.HeaderMessage InputHeader, Fenmelor.Forms.PtE360.UpdateHorarios UpdateHorarios1, out Fenmelor.Forms.PtE360.UpdateHorariosResponse UpdateHorariosResponse) {
            Fenmelor.Forms.PtE360.UpdateHorariosRequest request = new Fenmelor.Forms.PtE360.UpdateHorariosRequest();
            request.InputHeader = InputHeader;
            request.UpdateHorarios = UpdateHorarios1;
            Fenmelor.Forms.PtE360.UpdateHorariosResponse1 response = ((Fenmelor.Forms.PtE360.HorariosPortType)(this)).UpdateHorarios(request);
            UpdateHorariosResponse = response.UpdateHorariosResponse;
            return response.OutputHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Fenmelor.Forms.PtE360.UpdateHorariosResponse1> Fenmelor.Forms.PtE360.HorariosPortType.UpdateHorariosAsync(Fenmelor.Forms.PtE360.UpdateHorariosRequest request) {
            return base.Channel.UpdateHorariosAsync(request);
        }
        
        public System.Threading.Tasks.Task<Fenmelor.Forms.PtE360.UpdateHorariosResponse1> UpdateHorariosAsync(Fenmelor.Forms.PtE360.HeaderMessage InputHeader, Fenmelor.Forms.PtE360.UpdateHorarios UpdateHorarios) {
            Fenmelor.Forms.PtE360.UpdateHorariosRequest request = new Fenmelor.Forms.PtE360.UpdateHorariosRequest();
            request.InputHeader = InputHeader;
            request.UpdateHorarios = UpdateHorarios;
            return ((Fenmelor.Forms.PtE360.HorariosPortType)(this)).UpdateHorariosAsync(request);
        }
    }
}
