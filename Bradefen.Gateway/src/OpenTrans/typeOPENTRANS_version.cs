using System;
using System.Xml.Serialization;

namespace Bradefen.Gateway.OpenTrans
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1")]
	public enum typeOPENTRANS_version {

		/// <remarks/>
		[System.Xml.Serialization.XmlEnumAttribute("2.1")]
		Item21,
	}
}
