/*
 * Sets the hourly surcharge rate on one receipt given by kind and ID; the rate ID is nullable, so
 * it may be sent without a value.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class UpdateReceiptHourlySurchargeRateI3DRequest
	{
		[DataMember]
		public BradefenObjectKindNumeric ReceiptKind { get; set; }

		[DataMember]
		public int ReceiptI3D { get; set; }

		[DataMember]
		public int? HourlySurchargeRateI3D { get; set; }
	}
}
