/*
 * Sets a nullable user state on one receipt, given by ID and kind, and passes an optional
 * concurrency control GUID with the update.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class UpdateReceiptUserStateRequest
	{
		[DataMember]
		public int ReceiptI3D { get; set; }

		[DataMember]
		public BradefenObjectKindNumeric ReceiptKind { get; set; }

		[DataMember]
		public int? UserState { get; set; }

		[DataMember]
		public Guid? ConcurrencyControlGuid { get; set; }
	}
}
