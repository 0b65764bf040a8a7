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
	public partial class XmlWindow : XmlParameterList {
		
		private string nameField;

		private bool optimalsizeField;

		private bool optimalsizeFieldSpecified;

		private string heightminField;

		private string heightmaxField;

		private string widthminField;

		private string widthmaxField;

		private XmlDimensionEnum nostretchField;

		private bool nostretchFieldSpecified;

		/// <remarks/>
		[XmlAttributeAttribute()]
		public string name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
			}
		}
		
		/// <remarks/>
		[XmlAttributeAttribute("optimal-size")]
		public bool optimalsize {
			get {
				return this.optimalsizeField;
			}
			set {
				this.optimalsizeField = value;
			}
		}
		
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool optimalsizeSpecified {
			get {
				return this.optimalsizeFieldSpecified;
			}
			set {
				this.optimalsizeFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[XmlAttributeAttribute("height-min")]
		public string heightmin {
			get {
				return this.heightminField;
			}
			set {
				this.heightminField = value;
			}
		}
		
		/// <remarks/>
		[XmlAttributeAttribute("height-max")]
		public string heightmax {
			get {
				return this.heightmaxField;
			}
			set {
				this.heightmaxField = value;
			}
		}
		
		/// <remarks/>
		[XmlAttributeAttribute("width-min")]
		public string widthmin {
			get {
				return this.widthminField;
			}
			set {
				this.widthminField = value;
			}
		}
		
		/// <remarks/>
		[XmlAttributeAttribute("width-max")]
		public string widthmax {
			get {
				return this.widthmaxField;
			}
			set {
				this.widthmaxField = value;
			}
		}
		
		/// <remarks/>
		[XmlAttributeAttribute("no-stretch")]
		public XmlDimensionEnum nostretch {
			get {
				return this.nostretchField;
			}
			set {
				this.nostretchField = value;
			}
		}
		
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool nostretchSpecified {
			get {
				return this.nostretchFieldSpecified;
			}
			set {
				this.nostretchFieldSpecified = value;
			}
		}
	}
}
