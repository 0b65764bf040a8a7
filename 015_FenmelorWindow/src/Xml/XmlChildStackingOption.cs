using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Fenmelor.Tools;

namespace Fenmelor.Window.Xml
{
	[GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[SerializableAttribute()]
	[XmlTypeAttribute(Namespace="https://untis.at/untis/WindowManager")]
	[XmlRootAttribute(Namespace="https://untis.at/untis/WindowManager", IsNullable=false)]
	public enum XmlChildStackingOption {
		
		/// <remarks/>
		vertical,
		
		/// <remarks/>
		horizontal,
	}
}
