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
	public partial class XmlRootArea : XmlWindowArea {
		
		private string heightField;
		
		private string widthField;
		
		private XmlChildStackingOption childstackingField;
		
		private XmlDimensionEnum stretchField;
		
		private bool stretchFieldSpecified;

		/// <remarks/>
		[XmlAttributeAttribute()]
		public string height {
			get {
				return this.heightField;
			}
			set {
				this.heightField = value;
			}
		}
		
		/// <remarks/>
		[XmlAttributeAttribute()]
		public string width {
			get {
				return this.widthField;
			}
			set {
				this.widthField = value;
			}
		}
		
		/// <remarks/>
		[XmlAttributeAttribute("child-stacking")]
		public XmlChildStackingOption childstacking {
			get {
				return this.childstackingField;
			}
			set {
				this.childstackingField = value;
			}
		}
		
		/// <remarks/>
		[XmlAttributeAttribute()]
		public XmlDimensionEnum stretch {
			get {
				return this.stretchField;
			}
			set {
				this.stretchField = value;
			}
		}
		
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool stretchSpecified {
			get {
				return this.stretchFieldSpecified;
			}
			set {
				this.stretchFieldSpecified = value;
			}
		}
	}
}
