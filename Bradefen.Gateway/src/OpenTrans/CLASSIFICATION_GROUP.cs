namespace Bradefen.Gateway.OpenTrans
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Xml.Serialization;

	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]
	[XmlRoot(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
	public class CLASSIFICATION_GROUP
	{
		public typeCLASSIFICATION_GROUP_ID CLASSIFICATION_GROUP_ID { get; set; }

		public typeCLASSIFICATION_GROUP_ID CLASSIFICATION_GROUP_ID2 { get; set; }

		public typeVERSION CLASSIFICATION_GROUP_VERSION { get; set; }

		[XmlElement("CLASSIFICATION_GROUP_NAME")]
		public CLASSIFICATION_GROUP_NAME[] CLASSIFICATION_GROUP_NAME { get; set; }

		[XmlElement("CLASSIFICATION_GROUP_SHORTNAME")]
		public CLASSIFICATION_GROUP_SHORTNAME[] CLASSIFICATION_GROUP_SHORTNAME { get; set; }

		[XmlElement("CLASSIFICATION_GROUP_DESCR")]
		public CLASSIFICATION_GROUP_DESCR[] CLASSIFICATION_GROUP_DESCR { get; set; }

		public typeSOURCE CLASSIFICATION_GROUP_SOURCE { get; set; }

		[XmlElement("CLASSIFICATION_GROUP_NOTE")]
		public CLASSIFICATION_GROUP_NOTE[] CLASSIFICATION_GROUP_NOTE { get; set; }

		[XmlElement("CLASSIFICATION_GROUP_REMARK")]
		public CLASSIFICATION_GROUP_REMARK[] CLASSIFICATION_GROUP_REMARK { get; set; }

		public typeCONTACT_REF CLASSIFICATION_GROUP_CONTACTS { get; set; }

		[XmlElement(DataType = "integer")]
		public string CLASSIFICATION_GROUP_ORDER { get; set; }

		[XmlArrayItem("MIME", IsNullable = false)]
		public MIME[] MIME_INFO { get; set; }

		[XmlArrayItem("SYNONYM", IsNullable = false)]
		public SYNONYM[] CLASSIFICATION_GROUP_SYNONYMS { get; set; }

		[XmlArrayItem("CLASSIFICATION_GROUP_FEATURE_TEMPLATE", IsNullable = false)]
		public CLASSIFICATION_GROUP_FEATURE_TEMPLATE[] CLASSIFICATION_GROUP_FEATURE_TEMPLATES { get; set; }

		public string CLASSIFICATION_GROUP_PARENT_ID { get; set; }

		public udxCLASSGROUP CLASSIFICATION_GROUP_UDX { get; set; }

		[XmlAttribute]
		public CLASSIFICATION_GROUPType type { get; set; }

		[XmlIgnore]
		public bool typeSpecified { get; set; }

		[XmlAttribute(DataType = "integer")]
		public string level { get; set; }
	}
}
