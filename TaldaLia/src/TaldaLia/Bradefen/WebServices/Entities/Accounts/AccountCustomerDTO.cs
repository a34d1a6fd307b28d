/*
 * Transfers an account's customer settings over the web service as one flat data contract. It
 * covers receipt conditions, alternative invoice and delivery targets, dunning setup, limits and
 * discounts, bookkeeping export state, helpdesk mail options and free CRM fields. Every public
 * property carries DataMember, including those declared after the Properties region closes, so all
 * of them travel in the contract. Most references are nullable I3D values, and absent members
 * deserialize as null, 0 or false.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts;

[DataContract]
public class AccountCustomerDTO : BaseDTO
{
	#region Properties

	[DataMember]
	public DateTime? BookKeepingExportDate { get; set; }

	[DataMember]
	public int Number { get; set; }

	[DataMember]
	public int? ReceiptConditionOfferI3D { get; set; }

	[DataMember]
	public int? ReceiptConditionOrderI3D { get; set; }

	[DataMember]
	public int? ReceiptConditionDeliveryListI3D { get; set; }

	[DataMember]
	public int? ReceiptConditionPickupListI3D { get; set; }

	[DataMember]
	public int? InvoiceDeliveryKind { get; set; }

	[DataMember]
	public int? AlternativeInvoiceMailRecipientI3D { get; set; }

	[DataMember]
	public int? SalesControllingI3D { get; set; }

	[DataMember]
	public int? RootDirI3D { get; set; }

	[DataMember]
	public int? AlternativeDeliveryAddressContactI3D { get; set; }

	[DataMember]
	public int? ClassificationI3D { get; set; }

	[DataMember]
	public int? BookKeepingExportEmployeeI3D { get; set; }

	[DataMember]
	public int? SpecialAgreementI3D { get; set; }

	[DataMember]
	public int? WarehouseI3D { get; set; }

	[DataMember]
	public int? PriceListFromDistributorI3D { get; set; }

	[DataMember]
	public int? LockOrderAfterDunningLevel { get; set; }

	/// <summary>
	/// Account, address and contact for alternative invoicing are independent nullable ids. Nothing
	/// here checks that the address belongs to the account or the contact to the address, so
	/// callers must keep them consistent.
	/// </summary>
	[DataMember]
	public int? AlternativeInvoiceAccountI3D { get; set; }

	[DataMember]
	public int? AlternativeInvoiceAddressI3D { get; set; }

	[DataMember]
	public int? AlternativeInvoiceAddressContactI3D { get; set; }

	/// <summary>
	/// The alternative delivery triple follows the same pattern, with
	/// AlternativeDeliveryAddressContactI3D declared further up, and needs the same consistency.
	/// </summary>
	[DataMember]
	public int? AlternativeDeliveryAccountI3D { get; set; }

	[DataMember]
	public int? AlternativeDeliveryAddressI3D { get; set; }

	[DataMember]
	public int? PriceList { get; set; }

	[DataMember]
	public int? DunningLetterRecipientPersonI3D { get; set; }

	[DataMember]
	public bool DunningLetterUseAlternativeInvoiceAddress { get; set; }

	/// <summary>
	/// The three dunning day values are separate nullable ints. No ordering is enforced here, so
	/// DunningLetterAfterDays2 can hold a smaller number than DunningLetterAfterDays1.
	/// </summary>
	[DataMember]
	public int? DunningLetterAfterDays1 { get; set; }

	[DataMember]
	public int? DunningLetterAfterDays2 { get; set; }

	[DataMember]
	public int? DunningLetterAfterDays3 { get; set; }

	[DataMember]
	public bool DunningStop { get; set; }

	/// <summary>
	/// Begin and end are nullable and independent of DunningStop. This contract neither requires
	/// them when the flag is true nor checks that begin comes before end.
	/// </summary>
	[DataMember]
	public DateTime? DunningStopBegin { get; set; }

	[DataMember]
	public DateTime? DunningStopEnd { get; set; }

	[DataMember]
	public string DunningInfo { get; set; }

	[DataMember]
	public int? ReceiptConditionInvoiceI3D { get; set; }

	[DataMember]
	public int? ReceiptConditionCreditVoucherI3D { get; set; }

	[DataMember]
	public int? ReceiptConditionDeliveryI3D { get; set; }

	[DataMember]
	public int? ReceiptConditionDeliveryOfferI3D { get; set; }

	[DataMember]
	public int? ReceiptConditionDeliveryOrderI3D { get; set; }

	[DataMember]
	public int? LimitCalculationKind { get; set; }

	/// <summary>
	/// The five account kind flags are independent booleans, so any combination can be sent,
	/// including all or none.
	/// </summary>
	[DataMember]
	public bool IsAccountKind1 { get; set; }

	[DataMember]
	public bool IsAccountKind2 { get; set; }

	[DataMember]
	public bool IsAccountKind3 { get; set; }

	[DataMember]
	public bool IsAccountKind4 { get; set; }

	[DataMember]
	public bool IsAccountKind5 { get; set; }

	[DataMember]
	public bool IsPurchaseOrderNumberRequired { get; set; }

	[DataMember]
	public bool PrintProductionConfiguration { get; set; }

	[DataMember]
	public bool ShippingCostsDeaktivated { get; set; }

	[DataMember]
	public bool? HasTicketApproval { get; set; }

	[DataMember]
	public bool IsExclusiveOfVAT { get; set; }

	[DataMember]
	public bool IsBookKeepingExportDone { get; set; }

	[DataMember]
	public bool IsBookKeepingExportDeaktivated { get; set; }

	[DataMember]
	public bool IsProjectNumberRequired { get; set; }

	[DataMember]
	public bool IsDiscountTextVisibilityDeaktivated { get; set; }

	[DataMember]
	public bool IsProductionConfigurationMandatory { get; set; }

	/// <summary>
	/// Decimal keeps Discount, Limit and ExtraChargeRetailPrice exact in base ten across
	/// serialization, avoiding binary floating point rounding.
	/// </summary>
	[DataMember]
	public decimal Discount { get; set; }

	[DataMember]
	public decimal Limit { get; set; }

	[DataMember]
	public decimal ExtraChargeRetailPrice { get; set; }

	[DataMember]
	public string BookKeepingNumber { get; set; }

	[DataMember]
	public string DeliveryText { get; set; }

	[DataMember]
	public string DunningLetterKind { get; set; }

	[DataMember]
	public string AlternativeInvoiceReceiver { get; set; }

	[DataMember]
	public string AlternativeDeliveryReceiver { get; set; }

	[DataMember]
	public string CommentOffer { get; set; }

	[DataMember]
	public string BookKeepingCollectionAccount { get; set; }

	[DataMember]
	public string ProductRecipientNumber { get; set; }

	[DataMember]
	public string MailNotificationAtHelpdeskCC { get; set; }

	[DataMember]
	public string MailNotificationAtHelpdeskBCC { get; set; }

	[DataMember]
	public string CommentOrder { get; set; }

	[DataMember]
	public string CommentDeliveryList { get; set; }

	[DataMember]
	public string CommentPickupList { get; set; }

	[DataMember]
	public string CommentInvoice { get; set; }

	[DataMember]
	public string CommentCreditVoucher { get; set; }

	[DataMember]
	public string CommentHelpdesk { get; set; }

	/// <summary>
	/// global:: is required because inside the TaldaLia.Bradefen namespace the name Bradefen would
	/// resolve to TaldaLia.Bradefen rather than the root Bradefen namespace. The nullable type lets
	/// the option stay unset.
	/// </summary>
	[DataMember]
	public global::Bradefen.Interfaces.Accounts.DeliveryOption? DeliveryOption { get; set; }

	[DataMember]
	public int? CountServer { get; set; }

	[DataMember]
	public int? CountPc { get; set; }

	[DataMember]
	public string ServerManufacturor { get; set; }

	[DataMember]
	public string PcManufacturor { get; set; }

	[DataMember]
	public string PrinterManufacturor { get; set; }

	[DataMember]
	public string BoughtByThusFar { get; set; }

	/// <summary>
	/// Nullable flags such as Vip and the acquisition flags have three states, so an unset value
	/// stays distinct from false.
	/// </summary>
	[DataMember]
	public bool? Vip { get; set; }

	[DataMember]
	public string CrmText1 { get; set; }

	[DataMember]
	public string CrmText2 { get; set; }

	[DataMember]
	public string CrmText3 { get; set; }

	[DataMember]
	public string CrmText4 { get; set; }

	[DataMember]
	public string CrmText5 { get; set; }

	[DataMember]
	public string CrmText6 { get; set; }

	[DataMember]
	public string AdditionalInformation { get; set; }

	[DataMember]
	public bool? AcquisionComplete { get; set; }

	[DataMember]
	public bool? AcquisionImportant { get; set; }

	[DataMember]
	public DateTime? AcquisionFreeDate1 { get; set; }

	[DataMember]
	public DateTime? AcquisionFreeDate2 { get; set; }

	[DataMember]
	public bool? CoreDataComplete { get; set; }

	[DataMember]
	public string ZenvirixMsp { get; set; }

	[DataMember]
	public bool? HelpdeskClosingDontNotifyCustomer { get; set; }

	[DataMember]
	public bool? ExportZUGFeRDDocument { get; set; }

	[DataMember]
	public string LeitwegID { get; set; }

	[DataMember]
	public string OwnSupplierNumber { get; set; }

	#endregion

	/// <summary>
	/// These members sit outside the Properties region but still carry DataMember, so the region
	/// has no effect on serialization. Without an explicit Order, DataContractSerializer orders
	/// members alphabetically, not by their position in the file.
	/// </summary>
	[DataMember]
	public int? ProvisionSchemaI3D { get; set; }

	[DataMember]
	public bool CanSeeTicketsSBO { get; set; }
	
	[DataMember]
	public DateTime? TicketsVisibleFromDateSBO { get; set; }
	
	[DataMember]
	public bool CustomerApprovalEnabledSBO { get; set; }
	
	[DataMember]
	public int? ExternalCustomerI3D { get; set; }
	
	[DataMember]
	public int? ExternalAccountI3D { get; set; }
}
