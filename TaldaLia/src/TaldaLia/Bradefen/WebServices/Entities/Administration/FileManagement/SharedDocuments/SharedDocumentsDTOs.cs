/*
 * Defines two data contracts for shared documents: settings for each document kind and a signing
 * request. The settings repeat one block of six members for each of seven kinds: offer, order,
 * delivery list, pick-up list, invoice, credit voucher and contract. Each block holds four
 * optional part and report references, a list of employee keys for signing, and an optional count
 * for sign expiry.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.FileManagement.SharedDocuments
{
	[DataContract]
	public class SharedDocumentSettingsDTO
	{
		#region Fields

		/// <summary>
		/// Every I3D here is nullable, so null is distinct from any key, including zero.
		/// </summary>
		[DataMember]
		public int? OfferSalutationPartI3D { get; set; }

		[DataMember]
		public int? OfferReportInfoI3D { get; set; }

		[DataMember]
		public int? OfferSignaturePartI3D { get; set; }

		[DataMember]
		public int? OfferConclusionPartI3D { get; set; }

		/// <summary>
		/// A list of employee I3Ds; it may be null, which differs from an empty list.
		/// </summary>
		[DataMember]
		public List<int> OfferSelectedEmployeesForSign { get; set; }

		/// <summary>
		/// Held as a nullable count rather than as a date.
		/// </summary>
		[DataMember]
		public int? OfferSignExpiredDateCount { get; set; }

		[DataMember]
		public int? OrderSalutationPartI3D { get; set; }

		[DataMember]
		public int? OrderReportInfoI3D { get; set; }

		[DataMember]
		public int? OrderSignaturePartI3D { get; set; }

		[DataMember]
		public int? OrderConclusionPartI3D { get; set; }

		[DataMember]
		public List<int> OrderSelectedEmployeesForSign { get; set; }

		[DataMember]
		public int? OrderSignExpiredDateCount { get; set; }

		/// <summary>
		/// Adding a document kind means adding all six members in this naming pattern, since each
		/// one is a separate wire member.
		/// </summary>
		[DataMember]
		public int? DeliveryListSalutationPartI3D { get; set; }

		[DataMember]
		public int? DeliveryListReportInfoI3D { get; set; }

		[DataMember]
		public int? DeliveryListSignaturePartI3D { get; set; }

		[DataMember]
		public int? DeliveryListConclusionPartI3D { get; set; }

		[DataMember]
		public List<int> DeliveryListSelectedEmployeesForSign { get; set; }

		[DataMember]
		public int? DeliveryListSignExpiredDateCount { get; set; }

		[DataMember]
		public int? PickUpListSalutationPartI3D { get; set; }

		[DataMember]
		public int? PickUpListReportInfoI3D { get; set; }

		[DataMember]
		public int? PickUpListSignaturePartI3D { get; set; }

		[DataMember]
		public int? PickUpListConclusionPartI3D { get; set; }

		[DataMember]
		public List<int> PickUpListSelectedEmployeesForSign { get; set; }

		[DataMember]
		public int? PickUpListSignExpiredDateCount { get; set; }

		[DataMember]
		public int? InvoiceSalutationPartI3D { get; set; }

		[DataMember]
		public int? InvoiceReportInfoI3D { get; set; }

		[DataMember]
		public int? InvoiceSignaturePartI3D { get; set; }

		[DataMember]
		public int? InvoiceConclusionPartI3D { get; set; }

		[DataMember]
		public List<int> InvoiceSelectedEmployeesForSign { get; set; }

		[DataMember]
		public int? InvoiceSignExpiredDateCount { get; set; }

		[DataMember]
		public int? CreditVoucherSalutationPartI3D { get; set; }

		[DataMember]
		public int? CreditVoucherReportInfoI3D { get; set; }

		[DataMember]
		public int? CreditVoucherSignaturePartI3D { get; set; }

		[DataMember]
		public int? CreditVoucherConclusionPartI3D { get; set; }

		[DataMember]
		public List<int> CreditVoucherSelectedEmployeesForSign { get; set; }

		[DataMember]
		public int? CreditVoucherSignExpiredDateCount { get; set; }

		[DataMember]
		public int? ContractSalutationPartI3D { get; set; }

		[DataMember]
		public int? ContractReportInfoI3D { get; set; }

		[DataMember]
		public int? ContractSignaturePartI3D { get; set; }

		[DataMember]
		public int? ContractConclusionPartI3D { get; set; }

		[DataMember]
		public List<int> ContractSelectedEmployeesForSign { get; set; }

		[DataMember]
		public int? ContractSignExpiredDateCount { get; set; }
		#endregion
	}

	/// <summary>
	/// Request to sign a shared document identified by its token, carrying raw signature bytes and
	/// a key string.
	/// </summary>
	[DataContract]
	public class SignSharedDocumentRequest
	{
		#region Fields

		[DataMember]
		public string SharedDocumentToken { get; set; }

		/// <summary>
		/// A byte array, which the DataContract serializer writes as base64 in XML.
		/// </summary>
		[DataMember]
		public byte[] SignatureData { get; set; }

		/// <summary>
		/// Sent alongside the token as a separate string.
		/// </summary>
		[DataMember]
		public string AuthenticationKey { get; set; }
		#endregion
	}
}
