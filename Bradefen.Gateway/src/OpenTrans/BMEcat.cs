using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Bradefen.Gateway.OpenTrans
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
	public enum typeBMEcat_version {

		/// <remarks/>
		[System.Xml.Serialization.XmlEnumAttribute("1.2")]
		Item12,

		/// <remarks/>
		[System.Xml.Serialization.XmlEnumAttribute("2005")]
		Item2005,
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
	public enum typeCLASSIFICATION_GROUP_IDType {

		/// <remarks/>
		flat,

		/// <remarks/>
		hierarchy,
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
	public enum typeIPP_occurence {

		/// <remarks/>
		optional,

		/// <remarks/>
		mandatory,
	}
}
