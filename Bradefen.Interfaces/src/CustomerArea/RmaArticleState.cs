/*
 * States of an RMA article, from none and Open through return and delivery lists, receipts, credit
 * vouchers and rebooking; all values are explicit, 0 to 16.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.CustomerArea
{
	[DataContract()]
	public enum RmaArticleState
	{
		/// <summary>
		/// The label is a single space, which displays as a blank entry.
		/// </summary>
		[Description(" ")]
		[EnumMember()]
		none = 0,
		[Description("Angelegt")]
		[EnumMember()]
		Open = 1,
		/// <summary>
		/// Like this member, Offer, Order, Invoice, PickupList and SupplierDeliveryList have no
		/// Description attribute.
		/// </summary>
		[EnumMember()]
		EmailToSupplier = 2,
		[Description("Rücksendung")]
		[EnumMember()]
		SendBack = 3,
		[Description("Rücksendung Eingang")]
		[EnumMember()]
		SendForth = 4,
		/// <summary>
		/// Scapped is 5 both here and in RmaForthAction, with the same label there.
		/// </summary>
		[Description("verschrottet")]
		[EnumMember()]
		Scapped = 5,
		[Description("Rücklieferschein")]
		[EnumMember()]
		BackDeliveryList = 6,
		[Description("Vorabtauschlieferschein")]
		[EnumMember()]
		AdvanceDeliveryList = 7,
		[Description("LeihVorabtauschlieferschein")]
		[EnumMember()]
		LendAdvanceDeliveryList = 8,
		/// <summary>
		/// Like its neighbours this value carries an EnumMember attribute, so the data contract
		/// lists it.
		/// </summary>
		[EnumMember()]
		Offer = 9,
		[EnumMember()]
		Order = 10,
		[EnumMember()]
		Invoice = 11,
		[Description("Lieferantengutschrift")]
		[EnumMember()]
		SupplierCreditVoucher = 12,
		[Description("Kundengutschrift")]
		[EnumMember()]
		CustomerCreditVoucher = 13,
		[Description("Umbuchung")]
		[EnumMember()]
		Rebooked = 14,
		[EnumMember()]
		PickupList = 15,
		[EnumMember()]
		SupplierDeliveryList = 16
	}
}
