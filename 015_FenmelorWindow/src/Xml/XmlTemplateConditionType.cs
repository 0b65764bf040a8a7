using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Fenmelor.Tools;

namespace Fenmelor.Window.Xml
{
	[GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[SerializableAttribute()]
	[XmlTypeAttribute(AnonymousType=true, Namespace="https://untis.at/untis/WindowManager")]
	public enum XmlTemplateConditionType {
		
		/// <remarks/>
		minRegionWidth,
		
		/// <remarks/>
		minRegionHeight,
	}
}
