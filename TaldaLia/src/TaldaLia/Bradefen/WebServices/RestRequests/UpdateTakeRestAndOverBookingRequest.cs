/*
 * Carries nullable take-rest and overbooking flags for one contract-to-invoice assignment, so
 * either flag can be sent without a value.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class UpdateTakeRestAndOverBookingRequest
	{
		[DataMember]
		public int ContractToInvoiceAssignmentI3D { get; set; }

		[DataMember]
		public bool? TakeRest { get; set; }

		[DataMember]
		public bool? Overbooking { get; set; }
	}
}
