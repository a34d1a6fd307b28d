/*
 * Data contract naming a material group by required identifier, with an optional sub-group
 * identifier that may be null.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Sales.Receipts
{
	[DataContract]
	public class ReceiptProvisionSourceMaterialGroup
	{
		[DataMember]
		public int MaterialGroupI3D
		{
			get;
			set;
		}

		[DataMember]
		public int? SubMaterialGroupI3D
		{
			get;
			set;
		}
	}
}
