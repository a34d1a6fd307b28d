/*
 * Links a consumable kind to a master data list item and its article for one customer number, with
 * every member non-nullable so an unset value reads as null text or 0.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.MasterDataLists
{
	[DataContract]
	public class MasterDataListReceiptConsumablesDTO
	{
		[DataMember]
		public string ConsumableKind { get; set; }

		[DataMember]
		public int CustomerNumber { get; set; }

		[DataMember]
		public int MasterDataListItemI3D { get; set; }

		[DataMember]
		public string ArticleCode { get; set; }

		[DataMember]
		public string ArticleDescription { get; set; }

		[DataMember]
		public int ArticleI3D { get; set; }
	}
}
