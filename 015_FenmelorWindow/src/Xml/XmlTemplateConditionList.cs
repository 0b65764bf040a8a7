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
	[XmlIncludeAttribute(typeof(XmlFallbackTemplate))]
	public partial class XmlTemplateConditionList {
		
		private List<XmlTemplateCondition> conditionField;

		/// <remarks/>
		public XmlTemplateConditionList() {
			this.conditionField = new List<XmlTemplateCondition>();
		}
		
		/// <remarks/>
		[XmlElementAttribute("Condition")]
		public List<XmlTemplateCondition> Condition {
			get {
				return this.conditionField;
			}
			set {
				this.conditionField = value;
			}
		}
	}
}
