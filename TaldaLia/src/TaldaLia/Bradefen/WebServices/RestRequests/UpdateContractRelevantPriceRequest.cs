/*
 * Sets a decimal price for one master data list item within one contract.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class UpdateContractRelevantPriceRequest
	{
		[DataMember]
		public int ContractI3D { get; set; }

		[DataMember]
		public int MasterDataListItemI3D { get; set; }

		[DataMember]
		public decimal Price { get; set; }
	}
}
