/*
 * Describes a document to share by token: the receipt it belongs to, given by ID, kind and number;
 * the document as an ID, raw bytes and a name; an authentication key; an optional expiry; the
 * employees for acceptance; and IDs for salutation, signature and conclusion.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.RestRequests.SharedDocuments
{
	[DataContract]
	public class GenerateTokenForDocumentRequest
	{
		[DataMember]
		public int? ReceiptI3D { get; set; }

		[DataMember]
		public BradefenObjectKindNumeric? ReceiptKind { get; set; }

		[DataMember]
		public int? ReceiptNumber { get; set; }

		[DataMember]
		public int? DocumentI3D { get; set; }

		[DataMember]
		public byte[] DocumentData { get; set; }

		[DataMember]
		public string DocumentName { get; set; }

		[DataMember]
		public string AuthenticationKey { get; set; }

		/// <summary>
		/// Nullable, so a request may carry no expiry date at all rather than a default DateTime
		/// value.
		/// </summary>
		[DataMember]
		public DateTime? ExpirationDate { get; set; }

		[DataMember]
		public List<EmployeePreviewDTO> EmployeesForAcceptance { get; set; }

		[DataMember]
		public int? SalutationI3D { get; set; }

		[DataMember]
		public int? SignatureI3D { get; set; }

		[DataMember]
		public int? ConclusionI3D { get; set; }

		[DataMember]
		public string ReceiverSignatureName { get; set; }
	}
}
