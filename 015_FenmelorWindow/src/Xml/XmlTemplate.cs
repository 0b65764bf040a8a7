using System;
using System.CodeDom.Compiler;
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
	public partial class XmlTemplate {
		
		private XmlTemplateDescription descriptionField;

		private XmlFallbackTemplate fallbackTemplateField;

		private XmlRootArea rootAreaField;

		public XmlTemplate() {
			this.rootAreaField = new XmlRootArea();
			this.fallbackTemplateField = new XmlFallbackTemplate();
			this.descriptionField = new XmlTemplateDescription();
		}

		/// <remarks/>
		public XmlTemplateDescription Description {
			get {
				return this.descriptionField;
			}
			set {
				this.descriptionField = value;
			}
		}
		
		/// <remarks/>
		public XmlFallbackTemplate FallbackTemplate {
			get {
				return this.fallbackTemplateField;
			}
			set {
				this.fallbackTemplateField = value;
			}
		}
		
		/// <remarks/>
		public XmlRootArea RootArea {
			get {
				return this.rootAreaField;
			}
			set {
				this.rootAreaField = value;
			}
		}
	}
}
