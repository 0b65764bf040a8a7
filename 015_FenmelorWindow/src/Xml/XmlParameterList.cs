using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Fenmelor.Tools;

namespace Fenmelor.Window.Xml
{
	[GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[SerializableAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="https://untis.at/untis/WindowManager")]
	[XmlRootAttribute(Namespace="https://untis.at/untis/WindowManager", IsNullable=true)]
	[XmlIncludeAttribute(typeof(XmlWindow))]
	public partial class XmlParameterList {
		
		private List<XmlParameter> parameterField;

		/// <remarks/>
		public XmlParameterList() {
			this.parameterField = new List<XmlParameter>();
		}
		
		/// <remarks/>
		[XmlElementAttribute("Parameter")]
		public List<XmlParameter> Parameter {
			get {
				return this.parameterField;
			}
			set {
				this.parameterField = value;
			}
		}
	}
}
