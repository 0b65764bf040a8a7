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
	[XmlIncludeAttribute(typeof(XmlRootArea))]
	[XmlIncludeAttribute(typeof(XmlChildArea))]
	public partial class XmlWindowArea {
		
		private List<object> itemsField;

		public XmlWindowArea() {
			this.itemsField = new List<object>();
		}

		[XmlElementAttribute("ChildArea", typeof(XmlChildArea))]
		[XmlElementAttribute("Window", typeof(XmlWindow))]
		public List<object> Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}
}
