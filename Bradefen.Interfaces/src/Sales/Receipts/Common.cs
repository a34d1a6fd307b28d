/*
 * Declares the value sets that the receipt interfaces share: cart workflow states, address kinds,
 * log entry kinds, provision settings, item and position kinds, item origins, visibility and
 * receipt state. Enums marked DataContract, with EnumMember on each member, serialize by member
 * name; the others carry no contract attributes. Unnumbered enums count from 0 in declaration
 * order, so inserting a member shifts every later value.
 */
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Bradefen.Interfaces.Sales.Receipts
{
	/// <summary>
	/// Cart states take their values by position: Created 0, ReadyForCheck 1, Checked 2,
	/// DeclinedByChecker 3, Ordered 4, DeclinedByOrderer 5.
	/// </summary>
	[DataContract]
	public enum ReceiptCartState
	{
		[EnumMember]
		Created,
		[EnumMember]
		ReadyForCheck,
		[EnumMember]
		Checked,
		[EnumMember]
		DeclinedByChecker,
		[EnumMember]
		Ordered,
		[EnumMember]
		DeclinedByOrderer
	}

	[DataContract]
	public enum ReceiptAddressKind
	{
		[EnumMember]
		DeliveryAddress,
		[EnumMember]
		InvoiceAddress,
		[EnumMember]
		LicenseeAddress
	}

	public enum ReceiptHelpdeskCreation
	{
		DontCreateHelpdesks,
		CreateHelpdesks,
		CreateSeparateHelpdesks,
		CreateButAskUser,
	}
	
	/// <summary>
	/// Numbers are explicit and fall into two blocks, 1 to 18 and 50 to 90, with no gaps inside
	/// either block. Casting any number from 19 to 49 yields a value with no named member.
	/// </summary>
	public enum ReceiptLogKind
	{
		//Allgemeines
		Show = 1,
		Print = 2,
		Fax = 3,
		Mail = 4,
		Description = 5,
		PDFExport = 6,
		Release = 7,
		DirectDelivery = 8,
		CurrencyEdit = 9,
		ReceiverChanged = 10,
		PaymentInChash = 11,
		OrderAmountReduce = 12,
		PreChange = 13,
		CrmProject = 14,
		Resubmission = 15,
		AcquisitionPosition = 16,
		AdminMode = 17,
		DokuFinder = 18,

		//Vertrag
		FixedState = 50,
		Contingent = 51,
		Counter = 52,
		Duration = 53,
		Monitoring = 54,
		ContractSettings = 55,
		BaseReceipt = 56,
		ContractInformation = 57,
		EKChanged = 58,
		EDISend = 59,
		ContractArticles = 60,
		MasterDatalist = 61,
		EDIUpdatePrice = 62,
		EDIUpdateDeliveryDate = 63,
		EDIResponse = 64,
		EDIInvoice = 65,

		ArticleConvert = 66,
		RentPortalItem = 67,
		EDIUpdateOrderConfirmationNumber = 68,
		EDIUpdateIsOrderConfirmed = 69,
		AutoApplyProvisionSchema = 70,
		ReceiptWebChangeRequest = 71,
		DateChange = 72,
		EDIDelivery = 73,
		EDISendError = 74,
		PaidFC = 75,
		ReceiptUserState = 76,
		NewLog = 77,
		ImportLog = 78,
		Sign = 79,
		ProfilerAccessTracking = 80,
		ReceiptCart2_CartCreated = 81,
		ReceiptCart2_ReadyCartForCheck = 82,
		ReceiptCart2_CheckerApproveCart = 83,
		ReceiptCart2_CheckerDeclineCart = 84,
		ReceiptCart2_ImproveDeclinedByCheckerCart = 85,
		ReceiptCart2_OrdererApproveCart = 86,
		ReceiptCart2_OrdererDeclineCart = 87,
		ReceiptCart2_ImproveDeclinedByOrdererCart = 88,
		Bulkchanger = 89,
		MailCancelled = 90
	}

	[DataContract]
	public enum ReceiptProvisionValue
	{
		[EnumMember]
		Auto,
		[EnumMember]
		Earnings,
		[EnumMember]
		Sales
	}

	/// <summary>
	/// Values follow position: FixedEmployee 0, CustomerAdviser1 to 6 are 1 to 6, ReceiptEditor 7,
	/// ReceiptAdviser1 and 2 are 8 and 9.
	/// </summary>
	[DataContract]
	public enum ReceiptProvisionReceiver
	{
		[EnumMember]
		FixedEmployee,
		[EnumMember]
		CustomerAdviser1,
		[EnumMember]
		CustomerAdviser2,
		[EnumMember]
		CustomerAdviser3,
		[EnumMember]
		CustomerAdviser4,
		[EnumMember]
		CustomerAdviser5,
		[EnumMember]
		CustomerAdviser6,
		[EnumMember]
		ReceiptEditor,
		[EnumMember]
		ReceiptAdviser1,
		[EnumMember]
		ReceiptAdviser2
	}

	[DataContract]
	public enum ReceiptProvisionSource
	{
		[EnumMember]
		All,
		[EnumMember]
		ServiceOnly,
		[EnumMember]
		ProductsOnly,
		[EnumMember]
		MaterialGroups
	}

	/// <summary>
	/// Declaration order differs from numeric order, since 11 and 12 come before 8, 9 and 10. The
	/// values still cover 0 to 13 without a gap, so a new kind needs 14 or higher; C# accepts a
	/// repeated number silently as an alias.
	/// </summary>
	public enum ReceiptItemKind
	{
		GroupHead = 0,
		Article = 1,
		Freetext = 2,
		CustomerDiscount = 3,
		SumTotal = 4,
		SubTotal = 5,
		TitlePosition = 6,
		MasterDataList = 7,
		/// <summary>
		/// Eigenschaft für eine ReceiptItem-Artikelposition, auf der nur die Fracht einer Bestellung abgelegt wird
		/// </summary>
		SupplierFreightNoSplitArticle = 11,
		/// <summary>
		/// Eigenschaft für eine ReceiptItem-Artikelposition, auf der nur die Versicherung einer Bestellung abgelegt wird
		/// </summary>
		SupplierInsuranceNoSplitArticle = 12,
		PrePaymentItem = 8,
		DownPaymentItem = 9,
		Calculation = 10,
		StatementPosition = 13
	}

	/// <summary>
	/// Values run 0 to 8, with Cargo set apart at 50 and declared before ArticleSet.
	/// </summary>
	public enum ReceiptItemArticlePositionKind
	{
		Default= 0,
		Alternative= 1,
		Optional= 2,
		Informative= 3,
		OnDemand = 4,
		OnEffort = 5,
		NoService = 6,
		NoServiceOptional = 7,
		Cargo = 50,
		ArticleSet = 8,
	}

	/// <summary>
	/// Origins use fixed numbers with gaps: 9, 11, 12, 14 to 17 and 19 to 24 are unused. None is 0
	/// and is therefore the default value.
	/// </summary>
	public enum ReceiptItemOrigin
	{
		None = 0,
		Order = 1,
		DeliveryList = 2,
		Offer = 3,
		Invoice = 4,
		CreditVoucher = 5,
		PickupList = 6,
		PurchaseOrder = 7,
		Repair = 8,
		Contract = 10,
		Helpdesk = 13,
		SupplierInvoice = 18,
		MasterDataList = 25,
		ContractArticleFromOrder = 26,
	}

	public enum ReceiptItemVisibility
	{
		Hidden = 0,
		Visible = 1,
		HiddenThroughParent = 2,
	}
	/// <summary>
	/// Numbering starts at 1, so default(ReceiptState) is 0 and matches no member. The Description
	/// attributes hold display text that can be read through DescriptionAttribute.
	/// </summary>
	public enum ReceiptState
	{
		/// <summary>
		/// The receipt is a current active or open receipt.
		/// </summary>
		[Description("offen")]
		Active = 1,

		/// <summary>
		/// The receipt is completed.
		/// </summary>
		[Description("abgeschlossen")]
		Completed = 2,

		/// <summary>
		/// The receipt is revoked.
		/// </summary>
		[Description("storniert")]
		Canceled = 3,
	}
}
