/*
 * Carries the receipt-related settings between a web service and its callers as a WCF data
 * contract made only of auto-properties. The class has no methods and no logic, so it checks
 * nothing, normalizes nothing and ties no members together; any rules between members are kept
 * elsewhere. `DataContractSerializer` writes and reads each `[DataMember]` property by its name. A
 * member missing from incoming data keeps its type's default: false for bool, 0 for int, null for
 * strings, arrays, lists and nullable values. The `Bradefen.Interfaces` import is here for the
 * element type of `ReceiptsThatUpdateStock`.
 */
using Bradefen.Interfaces;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Receipts
{
   
	/// <summary>
	/// `[DataContract]` sets no `Name` or `Namespace`, so the contract name is the class name and
	/// the contract namespace comes from the CLR namespace. Renaming the class or moving it to
	/// another namespace changes the contract that peers see. Only members marked `[DataMember]`
	/// are serialized, and every property here carries that mark.
	/// </summary>
	[DataContract]
	public class ReceiptSettingsDTO
	{
		/// <summary>
		/// None of the `[DataMember]` attributes sets `Order`, so the serializer writes elements
		/// alphabetically by name and not in declaration order. For example, `Adviser1Active` is
		/// written before this property even though it is declared much further down. Renaming any
		/// property changes its element name. A peer that still uses the old name will then read
		/// the member as missing and get its default.
		/// </summary>
		[DataMember]
		public bool CanChangePurchasePriceInOffers { get; set; }
		[DataMember]
		public bool CanChangePurchasePriceInOrders { get; set; }
		[DataMember]
		public bool CanChangePurchasePriceInDeliveryLists { get; set; }
		[DataMember]
		public bool CanChangePurchasePriceInInvoices { get; set; }
		/// <summary>
		/// The price flags cover six receipt kinds, while the purchase-price flags above cover
		/// four: offers, orders, delivery lists and invoices. The contract flag
		/// `CanChangePriceInContracts` is declared much further down.
		/// </summary>
		[DataMember]
		public bool CanChangePriceInOffers { get; set; }
		[DataMember]
		public bool CanChangePriceInOrders { get; set; }
		[DataMember]
		public bool CanChangePriceInDeliveryLists { get; set; }
		[DataMember]
		public bool CanChangePriceInPickupLists { get; set; }
		[DataMember]
		public bool CanChangePriceInInvoices { get; set; }
		[DataMember]
		public bool CanChangePriceInCreditVouchers { get; set; }
		/// <summary>
		/// The creation flags cover the same six receipt kinds as the price flags. The
		/// supplier-order and contract creation flags are declared separately, near the end of the
		/// class.
		/// </summary>
		[DataMember]
		public bool CanCreateNewOffers { get; set; }
		[DataMember]
		public bool CanCreateNewOrders { get; set; }
		[DataMember]
		public bool CanCreateNewDeliveryLists { get; set; }
		[DataMember]
		public bool CanCreateNewPickupLists { get; set; }
		[DataMember]
		public bool CanCreateNewInvoices { get; set; }
		[DataMember]
		public bool CanCreateNewCreditVouchers { get; set; }
		[DataMember]
		public bool CanEditOffers { get; set; }
		/// <summary>
		/// Each `OnlyOwnBranch` flag is an independent bool next to its `CanEdit` flag. The class
		/// does not require one to be set when the other is, so any of the four true/false
		/// combinations can be sent.
		/// </summary>
		[DataMember]
		public bool CanEditOffersOnlyOwnBranch { get; set; }
		[DataMember]
		public bool CanEditOrders { get; set; }
		[DataMember]
		public bool CanEditOrdersOnlyOwnBranch { get; set; }
		[DataMember]
		public bool CanEditDeliveryLists { get; set; }
		[DataMember]
		public bool CanEditDeliveryListsOnlyOwnBranch { get; set; }
		[DataMember]
		public bool CanEditPickupLists { get; set; }
		[DataMember]
		public bool CanEditPickupListsOnlyOwnBranch { get; set; }
		[DataMember]
		public bool CanEditInvoices { get; set; }
		[DataMember]
		public bool CanEditInvoicesOnlyOwnBranch { get; set; }
		[DataMember]
		public bool CanEditCreditVouchers { get; set; }
		[DataMember]
		public bool CanEditCreditVouchersOnlyOwnBranch { get; set; }
		[DataMember]
		public bool CanCancelInvoices { get; set; }
		[DataMember]
		public bool AlwaysShowSearchArticleDialog { get; set; }
		[DataMember]
		public bool DisableShoppingCartInArticleSearch { get; set; }
		[DataMember]
		public bool UserCanSelectPositionsForReceiptForwarding { get; set; }
		[DataMember]
		public bool SearchAllArticles { get; set; }
		/// <summary>
		/// A plain int with no range check. When the member is absent from incoming data it reads
		/// as 0, which cannot be told apart from an explicit 0.
		/// </summary>
		[DataMember]
		public int MaxFoundArticles { get; set; }
		[DataMember]
		public bool CanAlwaysUseBarcodes { get; set; }
		/// <summary>
		/// The string settings from here on default to null, not empty, when absent on
		/// deserialization. Code that reads them has to allow for null.
		/// </summary>
		[DataMember]
		public string ItScopeApiKey { get; set; }
		[DataMember]
		public string WebOfferBaseUrl { get; set; }
		[DataMember]
		public string IcecatUsername { get; set; }
		[DataMember]
		public string IcecatPassword { get; set; }
		[DataMember]
		public string CopUrl { get; set; }
		[DataMember]
		public string CopUsername { get; set; }
		/// <summary>
		/// `[Obsolete]` only makes the compiler warn where code uses this property. It does not
		/// affect `DataContractSerializer`, so this member and `CopPassword_New` both travel as
		/// separate elements and are set independently. The same applies to the other three pairs
		/// marked this way.
		/// </summary>
		[DataMember]
		[System.Obsolete("Use CopPassword_New instead")]
		public string CopPassword { get; set; }
		/// <summary>
		/// Serialized under its own element name, `CopPassword_New`. Nothing in this class copies a
		/// value between it and the obsolete `CopPassword`.
		/// </summary>
		[DataMember]
		public string CopPassword_New { get; set; }
		[DataMember]
		public string TradersguideUrl { get; set; }
		[DataMember]
		public string TradersguideUsername { get; set; }
		[DataMember]
		[System.Obsolete("Use TradersguidesPassword_New instead")]
		public string TradersguidesPassword { get; set; }
		[DataMember]
		public string TradersguidesPassword_New { get; set; }
		[DataMember]
		public string NeosUrl { get; set; }
		[DataMember]
		public string NeosUsername { get; set; }
		[DataMember]
		[System.Obsolete("Use NeosPassword_New instead")]
		public string NeosPassword { get; set; }
		[DataMember]
		public string NeosPassword_New { get; set; }
		[DataMember]
		public string ReceiptItemDiscountTextTemplate { get; set; }
		[DataMember]
		public bool CollapsedPartListsWhenInserted { get; set; }
		[DataMember]
		public string EgisUsername { get; set; }
		[DataMember]
		[System.Obsolete("Use EgisPassword_New instead")]
		public string EgisPassword { get; set; }
		[DataMember]
		public string EgisPassword_New { get; set; }
		[DataMember]
		public bool IsEgisArticleSearchActive { get; set; }
		[DataMember]
		public string OrderVariableDateFieldName { get; set; }
		[DataMember]
		public bool IsOrderVariableDateFieldActive { get; set; }
		[DataMember]
		public string InvoiceVariableDateFieldName { get; set; }
		[DataMember]
		public bool IsInvoiceVariableDateFieldActive { get; set; }
		[DataMember]
		public string DeliveryListVariableDateFieldName { get; set; }
		[DataMember]
		public bool IsDeliveryListVariableDateFieldActive { get; set; }
		/// <summary>
		/// The I3D and code members below come in pairs, but each is stored on its own. Nothing
		/// here checks that a pair refers to the same article. An absent I3D reads as 0.
		/// </summary>
		[DataMember]
		public int NewArticleI3D { get; set; }
		[DataMember]
		public string NewArticleArticleCode { get; set; }
		[DataMember]
		public int BalanceArticleI3D { get; set; }
		[DataMember]
		public string BalanceArticleArticleCode { get; set; }
		[DataMember]
		public int ExternalArticleI3D { get; set; }
		[DataMember]
		public string ExternalArticleArticleCode { get; set; }
		[DataMember]
		public int CustomerDiscountArticleI3D { get; set; }
		[DataMember]
		public string CustomerDiscountArticleCode { get; set; }
		[DataMember]
		public int RepairArticleI3D { get; set; }
		[DataMember]
		public string RepairArticleCode { get; set; }
		[DataMember]
		public int RecalculationArticleI3D { get; set; }
		[DataMember]
		public string RecalculationArticleCode { get; set; }
		[DataMember]
		public int OutgoingPaymentArticleI3D { get; set; }
		[DataMember]
		public string OutgoingPaymentArticleCode { get; set; }
		/// <summary>
		/// The flag and the nullable price are separate members. The price can be null while the
		/// flag is true, or set while the flag is false.
		/// </summary>
		[DataMember]
		public bool UseAlternativeBalancePositionPurchasePrice { get; set; }
		/// <summary>
		/// `decimal?` keeps "no value" (null) apart from a price of 0.
		/// </summary>
		[DataMember]
		public decimal? AlternativeBalancePositionPurchasePrice { get; set; }
		[DataMember]
		public bool InvoiceAutoProvisionIsActive { get; set; }
		[DataMember]
		public int? InvoiceAutoProvisionEmployee { get; set; }
		/// <summary>
		/// A plain int, unlike `OrderAutoProvisionPercent`, which is `int?`. When absent, this one
		/// reads as 0 while the order one reads as null. The setter accepts any int value.
		/// </summary>
		[DataMember]
		public int InvoiceAutoProvisionPercent { get; set; }
		[DataMember]
		public bool IsProvisionRequired { get; set; }
		[DataMember]
		public BradefenObjectKindNumeric[] ReceiptsThatUpdateStock { get; set; }
		[DataMember]
		public int OldCounterStateDay { get; set; }
		[DataMember]
		public bool IsItScopeArticleSearchActive { get; set; }
		[DataMember]
		public IList<string> ItScopeSuppliers { get; set; }
		[DataMember]
		public bool CostCentersAreDependantByCostCostumes { get; set; }
		[DataMember]
		public bool CheckAddressesForValidity { get; set; }

		[DataMember]
		public bool AllowExclusiveVatPerQuestion { get; set; }

		[DataMember]
		public bool ProductLineAndListPriceDetermination { get; set; }
		[DataMember]
		public bool CheckArticleEolAtAttachmentProcessing { get; set; }
		[DataMember]
		public bool ActivateMasterPriceListForAttachments { get; set; }
		[DataMember]
		public bool CostCenterMandatory { get; set; }
		[DataMember]
		public bool UseCostCenterFromEmployeeOfServiceArticle { get; set; }
		[DataMember]
		public bool UseEmployeeCostCenterForTradeArticle { get; set; }
		[DataMember]
		public int SelectedEmployeeCostCenterIndexForTradeArticle { get; set; }
		[DataMember]
		public bool OrderAndDeliveryListTakePlaceInCustomerLimitCalculation { get; set; }
		[DataMember]
		public bool ChangeableInformationFieldOnlyForNewVersion { get; set; }
		[DataMember]
		public int AllAssetToDoEditorType { get; set; }

		[DataMember]
		public int RevenueAccAtActiveVATInDiffCountry { get; set; }
		[DataMember]
		public int RevenueAccAtActiveVATInDiffCountrySpecialAccount { get; set; }
		[DataMember]
		public string PositionsText { get; set; }
		/// <summary>
		/// The six adviser slots each pair an Active flag with a Caption string. The two are
		/// independent, so a caption can be set for an inactive slot or left null for an active
		/// one.
		/// </summary>
		[DataMember]
		public bool Adviser1Active { get; set; }
		[DataMember]
		public string Adviser1Caption { get; set; }
		[DataMember]
		public bool Adviser2Active { get; set; }
		[DataMember]
		public string Adviser2Caption { get; set; }
		[DataMember]
		public bool Adviser3Active { get; set; }
		[DataMember]
		public string Adviser3Caption { get; set; }
		[DataMember]
		public bool Adviser4Active { get; set; }
		[DataMember]
		public string Adviser4Caption { get; set; }
		[DataMember]
		public bool Adviser5Active { get; set; }
		[DataMember]
		public string Adviser5Caption { get; set; }
		[DataMember]
		public bool Adviser6Active { get; set; }
		[DataMember]
		public string Adviser6Caption { get; set; }
		/// <summary>
		/// `int?`, so "no default employee" (null) differs from an id of 0.
		/// </summary>
		[DataMember]
		public int? DefaultProjectEmployeeAtReceiptCreating { get; set; }
		[DataMember]
		public string DefaultProjectEmployeeAtReceiptCreatingActiveAdvisers { get; set; }
		[DataMember]
		public bool PositionOrientedProvision { get; set; }
		[DataMember]
		public string PositionOrientedProvisionActiveAdvisers { get; set; }
		[DataMember]
		public int? PositionOrientedProvisionDefaultProvisionReceiver { get; set; }

		[DataMember]
		public bool OrderAutoProvisionIsActive { get; set; }
		/// <summary>
		/// `[DataMember()]` with empty parentheses is the same as `[DataMember]`.
		/// </summary>
		[DataMember()]
		public int? OrderAutoProvisionAdviser { get; set; }
		/// <summary>
		/// `int?`: when absent this reads as null, whereas the invoice counterpart
		/// `InvoiceAutoProvisionPercent` reads as 0.
		/// </summary>
		[DataMember]
		public int? OrderAutoProvisionPercent { get; set; }

		[DataMember]
		public bool OfferClassification { get; set; }
		[DataMember]
		public bool CashOfferClassification { get; set; }
		[DataMember]
		public int NewOfferVersionUpdateDate { get; set; }
		[DataMember]
		public int ReviewDateDays { get; set; }
		[DataMember]
		public int InOrderForArticlePositionKindAlternativeUse { get; set; }
		[DataMember]
		public bool AskBeforeRealizingAlternativeArticlePositionKindInOrder { get; set; }
		[DataMember]
		public int InOrderForArticlePositionKindOptionalUse { get; set; }
		[DataMember]
		public bool AskBeforeRealizingOptionalArticlePositionKindInOrder { get; set; }
		[DataMember]
		public int InOrderForArticlePositionKindInformativeUse { get; set; }
		[DataMember]
		public bool AskBeforeRealizingInformativeArticlePositionKindInOrder { get; set; }
		[DataMember]
		public bool OfferHasGlobalSpecialAgreement { get; set; }
		/// <summary>
		/// The global-special-agreement flag and its I3D are separate members, as in the order,
		/// delivery list and invoice groups further down. An absent I3D reads as 0 whatever the
		/// flag is.
		/// </summary>
		[DataMember]
		public int OfferGlobalSpecialAgreementI3D { get; set; }
		[DataMember]
		public int CloseOfferAutomatically { get; set; }
		[DataMember]
		public bool NewOfferVersionUpdateEditor { get; set; }

		[DataMember]
		public int ReceiptTemplateCustomerNumber { get; set; }
		[DataMember]
		public string OrderStartFreeText { get; set; }
		[DataMember]
		public string OrderEndFreeText { get; set; }
		[DataMember]
		public string OrderMailNotificationBody { get; set; }
		[DataMember]
		public string OrderMailNotificationPosition { get; set; }
		[DataMember]
		public string OrderMailNotificationSubject { get; set; }
		[DataMember]
		public int OrderDeliveryDateDays { get; set; }
		[DataMember]
		public bool OrderDontFillDeliveryDateAutomatic { get; set; }
		/// <summary>
		/// Held as a string, not a date or time type, so the text travels as sent and is not parsed
		/// here.
		/// </summary>
		[DataMember]
		public string OrderDeliveryDateTime { get; set; }
		[DataMember]
		public int PreparationDateDays { get; set; }
		[DataMember]
		public bool OrderDeliveryDateMandatory { get; set; }

		[DataMember]
		public bool OrderHasGlobalSpecialAgreement { get; set; }
		[DataMember]
		public int OrderGlobalSpecialAgreementI3D { get; set; }
		[DataMember()]
		public bool ShowPopupIfOrderHasInformationAndDeliveryNoteIsCreated { get; set; }
		[DataMember]
		public bool NewOrderVersionUpdateEditor { get; set; }
		[DataMember]
		public bool SelfPickupActive { get; set; }
		[DataMember]
		public int DeliveryConditionAtSelfPickup { get; set; }
		[DataMember]
		public int NewOrderVersionUpdateDate { get; set; }
		[DataMember]
		public bool FillOrderVariableDateFieldWithAssetCreationDate { get; set; }
		[DataMember]
		public bool OrderVariableDateFieldMandatory { get; set; }
		[DataMember]
		public bool TakeoverOrderVariableDateField { get; set; }

		/// <summary>
		/// The freight settings mix ints, which default to 0, with `double?` values, which default
		/// to null.
		/// </summary>
		[DataMember]
		public int InsertFreightArticleIntoOrder { get; set; }
		[DataMember]
		public string FreightArticleArticlecode { get; set; }
		[DataMember]
		public int FreightArticlePurchasePriceCalculationKind { get; set; }
		/// <summary>
		/// `double?` keeps an unset percentage (null) apart from 0.0, and the same holds for the
		/// limit and minimum members after it.
		/// </summary>
		[DataMember]
		public double? FreightArticlePurchasePricePercentage { get; set; }
		[DataMember]
		public double? FreightArticlePurchasePriceCostLimit { get; set; }
		[DataMember]
		public double? FreightArticlePurchasePriceMinimum { get; set; }
		[DataMember]
		public int FreightArticleCalculationKind { get; set; }
		[DataMember]
		public double? FreightArticlePercentage { get; set; }
		[DataMember]
		public double? FreightArticleCostLimit { get; set; }
		[DataMember]
		public double? FreightArticleCostMinimum { get; set; }
		[DataMember]
		public bool InsertFreightArticleWithZeroAmount { get; set; }
		[DataMember]
		public bool FreightArticleAmountIsChangeable { get; set; }
		[DataMember]
		public bool SmallQuantitiesSurchargeActive { get; set; }
		/// <summary>
		/// Nullable like the freight limits, and paired with `SmallQuantitiesSurchargeActive` as an
		/// independent member.
		/// </summary>
		[DataMember]
		public double? SmallQuantitiesSurchargeLimit { get; set; }
		[DataMember]
		public string SmallQuantitiesSurchargeArticleCode { get; set; }
		[DataMember]
		public string FlatrateBalanceArticlecode { get; set; }

		[DataMember]
		public bool AutomHelpdesk { get; set; }
		[DataMember]
		public int AutomHelpdeskTyp { get; set; }
		[DataMember]
		public int OrderDirectDelivery { get; set; }
		[DataMember]
		public bool HasDirectDeliveryMailDepartment { get; set; }
		[DataMember]
		public int DirectDeliveryMailDepartment { get; set; }
		[DataMember]
		public int OrderReducedAmount { get; set; }
		[DataMember]
		public bool OrderReducedAmountDepartment { get; set; }
		[DataMember]
		public int ReducedAmountMailDepartment { get; set; }
		[DataMember]
		public int NewCreditVoucherVersionUpdateDate { get; set; }
		[DataMember]
		public bool NewCreditVoucherVersionUpdateEditor { get; set; }

		[DataMember]
		public string DeliveryListStartFreeText { get; set; }
		[DataMember]
		public string DeliveryListEndFreeText { get; set; }
		[DataMember]
		public bool DeliveryListAskUserBeforeInsertingFreeText { get; set; }
		[DataMember]
		public bool DeliveryListVariableValuesFieldIsActive { get; set; }
		[DataMember]
		public string DeliveryListVariableValuesFieldName { get; set; }
		[DataMember]
		public bool FillDeliveryListVariableDateFieldWithAssetCreationDate { get; set; }
		/// <summary>
		/// `DeliveryListVariableDateField1Mandatory` and `DeliveryListVariableDateFieldMandatory`
		/// are two distinct elements. Each is serialized and read on its own.
		/// </summary>
		[DataMember]
		public bool DeliveryListVariableDateField1Mandatory { get; set; }
		[DataMember]
		public bool DeliveryListVariableDateFieldMandatory { get; set; }
		[DataMember]
		public bool TakeoverDeliveryListVariableDateField { get; set; }
		[DataMember]
		public int NewDeliveryListVersionUpdateDate { get; set; }
		[DataMember]
		public bool NewDeliveryListVersionUpdateEditor { get; set; }
		[DataMember]
		public bool DeliveryListHasGlobalSpecialAgreement { get; set; }
		[DataMember]
		public int DeliveryListGlobalSpecialAgreementI3D { get; set; }

		[DataMember]
		public string InvoiceStartFreeText { get; set; }
		[DataMember]
		public string InvoiceEndFreeText { get; set; }
		[DataMember]
		public int NewInvoiceVersionUpdateDate { get; set; }
		[DataMember]
		public bool NewInvoiceVersionUpdateEditor { get; set; }
		[DataMember]
		public bool InvoiceHasGlobalSpecialAgreement { get; set; }
		[DataMember]
		public int InvoiceGlobalSpecialAgreementI3D { get; set; }
		[DataMember]
		public bool FillInvoiceVariableDateFieldWithAssetCreationDate { get; set; }
		[DataMember]
		public bool InvoiceVariableDateFieldMandatory { get; set; }
		[DataMember]
		public bool TakeoverInvoiceVariableDateField { get; set; }

		[DataMember]
		public bool CheckDefaultInvoicePaymentConditionsDeviation { get; set; }
		[DataMember]
		public string SpecialInvoiceText { get; set; }
		[DataMember]
		public bool SaveWithoutAllSn { get; set; }
		[DataMember]
		public int DeliveryListReminderDays { get; set; }
		[DataMember]
		public int InvoiceReminderDays { get; set; }
		[DataMember]
		public bool IsTradersguideArticleSearchActive { get; set; }
		[DataMember]
		public bool IsNeosArticleSearchActive { get; set; }
		[DataMember]
		public bool IsCopArticleSearchActive { get; set; }
		[DataMember]
		public string ReceiptItemDefaultFontName { get; set; }
		/// <summary>
		/// The font size, color and style are `int?`, so each can be left unset (null) without
		/// forcing a value of 0. The font name beside them is a string that defaults to null.
		/// </summary>
		[DataMember]
		public int? ReceiptItemDefaultFontSize { get; set; }
		[DataMember]
		public int? ReceiptItemDefaultFontColor { get; set; }
		[DataMember]
		public int? ReceiptItemDefaultFontStyle { get; set; }
		[DataMember]
		public string ReceiptItemCustomerDiscountTextTemplate { get; set; }
		[DataMember]
		public string RentPortalPositionText { get; set; }
		/// <summary>
		/// The supplier-order creation flag is separate from the six receipt-kind creation flags
		/// near the top.
		/// </summary>
		[DataMember]
		public bool CanCreateNewSupplierOrder { get; set; }
		[DataMember]
		public int TravelExpenseArticleI3D { get; set; }
		[DataMember]
		public int TravelExpenseAssetConditionI3D { get; set; }
		[DataMember]
		public bool CanCreateNewContract { get; set; }
		[DataMember]
		public bool CanEditContract { get; set; }
		[DataMember]
		public bool CanEditContractOnlyOwnBranch { get; set; }
		/// <summary>
		/// The contract price flag is separate from the six receipt-kind price flags near the top.
		/// </summary>
		[DataMember]
		public bool CanChangePriceInContracts { get; set; }
		[DataMember]
		public bool SuggestionOrderRelated { get; set; }

		/// <summary>
		/// The supplier custom property has one availability flag, a caption, a character count and
		/// five per-receipt-kind mandatory flags, all independent. A count absent from incoming
		/// data reads as 0.
		/// </summary>
		[DataMember]
		public bool IsSupplierReceiptsCustomPropertyAvailable { get; set; }
		[DataMember]
		public string SupplierReceiptsCustomPropertyCaption { get; set; }
		[DataMember]
		public int SupplierReceiptsCustomPropertyCharacterCount { get; set; }
		[DataMember]
		public bool IsSupplierReceiptsCustomPropertyMandatoryInReceiptSupplierOffer { get; set; }
		[DataMember]
		public bool IsSupplierReceiptsCustomPropertyMandatoryInReceiptSupplierOrder { get; set; }
		[DataMember]
		public bool IsSupplierReceiptsCustomPropertyMandatoryInReceiptSupplierDeliveryList { get; set; }
		[DataMember]
		public bool IsSupplierReceiptsCustomPropertyMandatoryInReceiptSupplierInvoice { get; set; }
		[DataMember]
		public bool IsSupplierReceiptsCustomPropertyMandatoryInReceiptSupplierCreditVoucher { get; set; }

		[DataMember]
		public bool IsCustomerDiscountLastArticle { get; set; }
		[DataMember]
		public bool CanRemoveCustomerDiscount { get; set; }
		[DataMember]
		public bool LoadAssetBranchDataFrom { get; set; }
		[DataMember]
		public bool IsLogisticsMandatory { get; set; }
		[DataMember]
		public bool IsArticleForForeignArticlesEditable { get; set; }
		[DataMember]
		public bool IsArticleForStockItemsEditable { get; set; }
		[DataMember]
		public bool ProjectPriceForStockItemsHasToBeGiven { get; set; }
		[DataMember]
		public bool ReasonForStockItemsHasToBeGiven { get; set; }
		[DataMember]
		public bool IsAssetSwitchDeactivated { get; set; }
		[DataMember]
		public bool NoPrintOfDeliveryList { get; set; }
		[DataMember]
		public bool NoPrintOfInvoice { get; set; }
		[DataMember]
		public bool WeeeIsRequiredForDeliveryLists { get; set; }
		[DataMember]
		public bool WeeeIsRequiredForInvoices { get; set; }
		/// <summary>
		/// `int?`, so an unset value (null) differs from 0.
		/// </summary>
		[DataMember]
		public int? NumberOfSavedAssets { get; set; }
		[DataMember]
		public int? ShowListTo { get; set; }
		[DataMember]
		public bool CanPassCurrentPurchasePricePosition { get; set; }
		[DataMember]
		public bool TakeDistributorFromCurrentPurchase { get; set; }
		[DataMember]
		public int? InvoiceForNewCustomersCanBeSentAs { get; set; }
		[DataMember]
		public string EmailBCCReceiver { get; set; }
		[DataMember]
		public bool IsPositionGridPerformanceModeActive { get; set; }
		/// <summary>
		/// `bool?` has three states: true, false and null. It sits beside the non-nullable
		/// `IsPositionGridPerformanceModeActive`, and the two are serialized independently.
		/// </summary>
		[DataMember]
		public bool? IsPositionGridPerformanceModeActiveForCurrentUser { get; set; }
		/// <summary>
		/// The adviser-change flags cover Adviser1 and Adviser2 for each of six receipt kinds.
		/// `CanChangeEditorInInvoices` is the only editor flag in this group.
		/// </summary>
		[DataMember]
		public bool CanChangeAdviser1InOffers { get; set; }
		[DataMember]
		public bool CanChangeAdviser2InOffers { get; set; }
		[DataMember]
		public bool CanChangeAdviser1InOrders { get; set; }
		[DataMember]
		public bool CanChangeAdviser2InOrders { get; set; }
		[DataMember]
		public bool CanChangeAdviser1InDeliveryLists { get; set; }
		[DataMember]
		public bool CanChangeAdviser2InDeliveryLists { get; set; }
		[DataMember]
		public bool CanChangeEditorInInvoices { get; set; }
		[DataMember]
		public bool CanChangeAdviser1InInvoices { get; set; }
		[DataMember]
		public bool CanChangeAdviser2InInvoices { get; set; }
		[DataMember]
		public bool CanChangeAdviser1InPickupLists { get; set; }
		[DataMember]
		public bool CanChangeAdviser2InPickupLists { get; set; }
		[DataMember]
		public bool CanChangeAdviser1InCreditVouchers { get; set; }
		[DataMember]
		public bool CanChangeAdviser2InCreditVouchers { get; set; }
		[DataMember]
		public bool WarnWhenClosingInvoiceAndPdfWasNotCreated { get; set; }
		[DataMember]
		public bool WarnWhenClosingCreditVoucherAndPdfWasNotCreated { get; set; }
		[DataMember]
		public int ReverseChargeAmount { get; set; }
		[DataMember]
		public string ReverseChargeReportText { get; set; }
		[DataMember]
		public bool ReceiptAdditionalTextIsRequired { get; set; }
		[DataMember]
		public bool ReceiverAddStreetForPostbox { get; set; }
		/// <summary>
		/// `int?`, unlike the plain-int agreement I3Ds above. An absent value reads as null rather
		/// than 0.
		/// </summary>
		[DataMember]
		public int? GlobalReceiptProvisionSchemaI3D { get; set; }

		/// <summary>
		/// The required-state flags cover five kinds, including contracts, and the email-required
		/// group below covers the same five. Pickup lists and credit vouchers appear in neither
		/// group.
		/// </summary>
		[DataMember]
		public bool ReceiptUserStateRequiredInOffers { get; set; }
		[DataMember]
		public bool ReceiptUserStateRequiredInOrders { get; set; }
		[DataMember]
		public bool ReceiptUserStateRequiredInDeliveryLists { get; set; }
		[DataMember]
		public bool ReceiptUserStateRequiredInInvoices { get; set; }
		[DataMember]
		public bool ReceiptUserStateRequiredInContracts { get; set; }

		[DataMember]
		public bool ReceiptEmailRequiredInOffers { get; set; }
		[DataMember]
		public bool ReceiptEmailRequiredInOrders { get; set; }
		[DataMember]
		public bool ReceiptEmailRequiredInDeliveryLists { get; set; }
		[DataMember]
		public bool ReceiptEmailRequiredInInvoices { get; set; }
		[DataMember]
		public bool ReceiptEmailRequiredInContracts { get; set; }

		[DataMember]
		public int SupplierAssetToDoEditorType { get; set; }

		/// <summary>
		/// `int?`, whereas the article I3Ds near the top, such as `NewArticleI3D`, are plain ints.
		/// An absent value reads as null here and as 0 there.
		/// </summary>
		[DataMember]
		public int? MaintenanceFeeArticleI3D { get; set; }
		[DataMember]
		public string MaintenanceFeeArticleCode { get; set; }

		/// <summary>
		/// The down-payment group has an I3D and an item text but, unlike the article pairs above,
		/// no article code member.
		/// </summary>
		[DataMember]
		public int? DownPaymentArticleI3D { get; set; }
		[DataMember]
		public string DownPaymentInvoiceItemText { get; set; }

		/// <summary>
		/// The last member. Because elements are written alphabetically, its place at the end of
		/// the class does not put it at the end of the serialized data.
		/// </summary>
		[DataMember]
		public string FinalInvoiceItemText { get; set; }
	}
}
