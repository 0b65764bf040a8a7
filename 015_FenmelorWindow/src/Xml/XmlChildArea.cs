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
	public partial class XmlChildArea : XmlWindowArea {
		
		private string sizeField;
		
		/// <remarks/>
		[XmlAttributeAttribute()]
		public string size {
			get {
				return this.sizeField;
			}
			set {
				this.sizeField = value;
			}
		}
	}
}
