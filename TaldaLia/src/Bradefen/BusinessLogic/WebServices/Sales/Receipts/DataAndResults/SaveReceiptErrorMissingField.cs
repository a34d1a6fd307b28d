/*
 * Lists the receipt fields a save can report as missing, plus None and UnknownError, as an enum
 * that data contract serialization can send between service and client.
 */
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.WebServices.Sales.Receipts.DataAndResults
{
	/// <summary>
	/// Numbers are pinned and go over the wire as data contract values; add new fields at the end
	/// and never renumber.
	/// </summary>
	[DataContract]
	public enum SaveReceiptErrorMissingField
	{
		/// <summary>
		/// Zero is also the value a field of this type holds when nothing was set.
		/// </summary>
		[EnumMember]
		None = 0,
		[EnumMember]
		VariableDateField = 1,
		[EnumMember]
		PositionsCostCenter = 2,
		[EnumMember]
		ExclusiveOfVAT = 3,
		[EnumMember]
		ReceiptCondition = 4,
		[EnumMember]
		DeliveryCondition = 5,
		[EnumMember]
		PaymentCondition = 6,
		[EnumMember]
		PreparationDate = 7,
		[EnumMember]
		DeliveryDate = 8,
		[EnumMember]
		PurchaseOrderNumber = 9,
		[EnumMember]
		ProjectNumber = 10,
		[EnumMember]
		PositionsWEEE = 11,
		[EnumMember]
		ProjectEnd = 12,
		[EnumMember]
		ProbabilityClassification = 13,
		[EnumMember]
		ProductGroupClassification = 14,
		[EnumMember]
		PositionsSpecialAgreement = 15,
		[EnumMember]
		Provision = 16,
		[EnumMember]
		SupplierPaymentCondition = 17,
		[EnumMember]
		CustomStringProperty1 = 18,
		[EnumMember]
		Mandat = 19,
		[EnumMember]
		VariableComboBoxField = 20,
		[EnumMember]
		AdditionalText = 21,
		[EnumMember]
		ReceiptUserState = 22,
		[EnumMember]
		Email = 23,
		/// <summary>
		/// A data contract serializer rejects enum values without EnumMember, so each new member
		/// needs this attribute too.
		/// </summary>
		[EnumMember]
		UnknownError = 24
	}
}
