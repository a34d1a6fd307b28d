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
	public class PRICE_BASE
	{
		public dtPUNIT PRICE_UNIT { get; set; }

		public float PRICE_UNIT_FACTOR { get; set; }

		[XmlIgnore]
		public bool PRICE_UNIT_FACTORSpecified { get; set; }

		public PRICE_BASE()
		{
			PRICE_UNIT_FACTOR = 1f;
		}
	}
}
