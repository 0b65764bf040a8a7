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
	[XmlRootAttribute("LayoutTemplates", Namespace="https://untis.at/untis/WindowManager", IsNullable=false)]
	public partial class XmlTemplateList {
		
		private List<XmlTemplate> templateField;
		
		/// <remarks/>
		public XmlTemplateList() {
			this.templateField = new List<XmlTemplate>();
		}
		
		/// <remarks/>
		[XmlElementAttribute("Template")]
		public List<XmlTemplate> Template {
			get {
				return this.templateField;
			}
			set {
				this.templateField = value;
			}
		}
	}
}
