/*
 * Names integer setting keys as members of one enum, grouped by topic in regions that have no
 * effect on the values. Every member carries an explicit initializer, so moving lines or regions
 * never changes a number. Many settings come in families whose keys follow a fixed stride. Other
 * families are split across distant ranges, and a few numbers are shared by two names, so a key's
 * meaning can only be found by looking up its value across the whole enum.
 */
namespace Bradefen.BusinessLogic.Administration.Settings;

/// <summary>
/// Each member's number is the key under which its setting is stored, so the numbers must stay
/// fixed once in use. Renumbering a member, or reusing a number for another meaning, makes the
/// program read and write a different stored entry than before. Members are grouped by topic in
/// regions rather than sorted by number, so check the whole enum before picking a new value. The
/// underlying type is the default int.
/// </summary>
public enum AppSettingsConst
{
    /// <summary>
    /// Sentinel for "no setting". No other member uses -1, so it can mark an unset or unknown key
    /// without hitting a stored entry.
    /// </summary>
    None = -1,

    #region Verwaltung
    /// <summary>
    /// The lowest real key in this enum. The numbers below the region's later entries are not
    /// contiguous, and the gaps are not free slots that the enum reserves.
    /// </summary>
    DBVersion = 2,
    HelpdeskDepartmentI3D = 41,
    /// <summary>
    /// Text keys for the three dunning levels run 100 to 102, so level n is 99 + n; level 2, for
    /// example, is 101. The notice flags, colours and day counts for the same levels use other
    /// bases, so one offset cannot be reused across these groups.
    /// </summary>
    DunningLevel1Text = 100,
    DunningLevel2Text = 101,
    DunningLevel3Text = 102,
    /// <summary>
    /// 104 sits between the level texts and the level notice flags, but it is a single key with no
    /// per-level variants.
    /// </summary>
    CustomerAssetsLockedAfterDunningLevel = 104,
    /// <summary>
    /// The notice flag for level n is 104 + n: level 1 is 105 and level 3 is 107.
    /// </summary>
    UseDunningLevelNotice1 = 105,
    UseDunningLevelNotice2 = 106,
    UseDunningLevelNotice3 = 107,
    EmployeeRootDirectory = 115,
    OfferClassification = 116,
    ArrivalArticleMaterialGroup = 124,
    /// <summary>
    /// The SMTP keys form two runs: authentication at 132 to 134 and, further down, host 523, port
    /// 534 and timeout 536. Collecting every mail server setting takes all six members, not one
    /// numeric range.
    /// </summary>
    MailSmtpUseAuth = 132,
    MailSmtpDomainAndUserName = 133,
    MailSmtpPassword = 134,
    AutoNewSecondstockArticle = 136,
    SelfSecondstockPurchasePrice = 147,
    CanEnterCustomContactPersonDepartment = 169,
    /// <summary>
    /// Lead time, due offset, priority and the calculable timer flag are consecutive, 171 to 174.
    /// The matching non-calculable timer flag is far away at 1207.
    /// </summary>
    HelpdeskLeadTime = 171,
    HelpdeskDueOffsetInHour = 172,
    HelpdeskPriorityID = 173,
    HelpdeskTimerCalculable = 174,
    TicketTimeRecordingStartRecordingOption = 175,
    SendMessageForNewCustomer = 183,
    MailAddressForNewCustomerMessage = 184,
    /// <summary>
    /// These five supplier receipt keys are consecutive, 195 to 199, but they alternate between
    /// reminder date offsets and added-info flags, so the key order does not follow one document
    /// type.
    /// </summary>
    SupplierReceiptReminderDateOffset = 195,
    SupplierReceiptOrderAddInsertedInfo = 196,
    SupplierReceiptOrderAddPurchaseOrderCreatedInfo = 197,
    SupplierReceiptOrderReminderDateOffset = 198,
    SupplierReceiptDeliveryListAddInsertedInfo = 199,
    TapiAmtPrefix = 201,
    TapiLocalPrefix = 202,
    /// <summary>
    /// Freight comes before insurance here, 203 then 204, and the same order holds for the default
    /// articles without distribution at 1646 and 1647.
    /// </summary>
    ReceiptSupplierFreightDistribution = 203,
    ReceiptSupplierInsuranceDistribution = 204,
    HelpdeskToOutlookMailboxForTasks = 215,
    /// <summary>
    /// This value breaks the rising order of the neighbouring members. Members are not kept in
    /// numeric order anywhere in this enum, so a member's position in the file tells nothing about
    /// its key.
    /// </summary>
    CloseOfferAutomatically = 420,
    /// <summary>
    /// Same as above: 442 sits between keys in the 200s. Adding a member next to its topical
    /// neighbours does not make the next number free.
    /// </summary>
    TapiCountryPrefix = 442,
    /// <summary>
    /// Together with TapiAmtPrefix, TapiLocalPrefix and TapiCountryPrefix, this belongs to the same
    /// group of phone settings, even though the keys are far apart.
    /// </summary>
    TapiReduceNumber = 218,
    /// <summary>
    /// The leasing price keys run 595 to 598 for prices 1 to 4, and 219 and 220 for prices 5 and 6.
    /// The price index therefore cannot be computed from the key.
    /// </summary>
    LeasingPrice5 = 219,
    LeasingPrice6 = 220,
    AccountsBookKeepingNumberEqualsCustomerNumber = 236,
    PaymentToleranceInDays = 214,
    /// <summary>
    /// The colour key for dunning level n is 239 + n, so level 3 is 242. The day counts follow
    /// directly as 242 + n, so level 2 waits for the value stored under 244.
    /// </summary>
    DunningLevel1Color = 240,
    DunningLevel2Color = 241,
    DunningLevel3Color = 242,
    DunningLevel1AfterDays = 243,
    DunningLevel2AfterDays = 244,
    DunningLevel3AfterDays = 245,
    /// <summary>
    /// The length value is 252, while the flag that switches it on, UseInternalPhoneNumberLength,
    /// is 281. The two are 29 apart.
    /// </summary>
    InternalPhoneNumberLength = 252,
    /// <summary>
    /// Officer n maps to 262 + n for n from 1 to 4, so officer 4 is 266. The mandatory origin,
    /// sales area, classification and order number flags continue the run up to 270.
    /// </summary>
    MandatoryOfficer1 = 263,
    MandatoryOfficer2 = 264,
    MandatoryOfficer3 = 265,
    MandatoryOfficer4 = 266,
    MandatoryOrigin = 267,
    MandatorySalesArea = 268,
    MandatoryClassification = 269,
    MandatoryOrderNumber = 270,
    DefaultCustomerKind = 271,
    /// <summary>
    /// The flag comes before its value: 272 switches the default on and 273 holds it.
    /// </summary>
    UseDefaultSalesPrice = 272,
    DefaultSalesPrice = 273,
    UseInternalPhoneNumberLength = 281,
    OrderDirectDelivery = 290,
    HasDirectDeliveryMailDepartment = 291,
    SpecialInvoiceText = 293,
    PaymentTransactionExportPath = 294,
    ShowPopupIfOrderHasInformationAndDeliveryNoteIsCreated = 297,
    MaterialGroupForProductionSystems = 307,
    CanAlwaysUseBarcodes = 352,
    SaveWithoutAllSN = 369,
    AlwaysShowSearchArticleDialog = 370,
    SuggestionOrderRelated = 377,
    InvoiceReminderDays = 378,
    ErrorProtocolNotification = 388,
    ArticleCodeExternal = 392,
    /// <summary>
    /// Start texts are 396, 397 and 402 and end texts are 409 to 411, in the order delivery list,
    /// order, invoice. The distance from start to end is 13 for the first two and 9 for invoices,
    /// so an end key cannot be derived from a start key.
    /// </summary>
    DeliveryListStartFreeText = 396,
    OrderStartFreeText = 397,
    NotificationMail = 399,
    ArticleCodeNew = 400,
    InvoiceStartFreeText = 402,
    /// <summary>
    /// Payment condition keys for offer, order, pickup list, invoice and credit voucher use 403,
    /// 404, 406, 407 and 408, so the run jumps over 405. Service order, cash invoice and delivery
    /// condition defaults sit at 493, 559 and 482.
    /// </summary>
    DefaultCustomerOfferPaymentCondition = 403,
    DefaultCustomerOrderPaymentCondition = 404,
    DefaultCustomerPickupListPaymentCondition = 406,
    DefaultCustomerInvoicePaymentCondition = 407,
    DefaultCustomerCreditVoucherPaymentCondition = 408,
    DeliveryListEndFreeText = 409,
    OrderEndFreeText = 410,
    InvoiceEndFreeText = 411,
    SupplierDeliveryListIsLateBooking = 414,
    ServiceArticleMaterialgroup = 421,
    /// <summary>
    /// Body, position and subject use 422, 423 and 424 in that order. The subject comes last,
    /// unlike most subject and body pairs in this enum.
    /// </summary>
    OrderMailNotificationBody = 422,
    OrderMailNotificationPosition = 423,
    OrderMailNotificationSubject = 424,
    ArticleCalculationFactor = 426,
    ArticleCalculationFactorExternal = 427,
    /// <summary>
    /// The customer and supplier root directory keys are 430 and 459. The employee root directory
    /// uses 115.
    /// </summary>
    DirectoryRootDirCustomer = 430,
    /// <summary>
    /// A member added without an initializer takes the previous member's value plus one. A bare
    /// name placed right after this line would get 434 and silently share a key with
    /// OrderDeliveryDateTime.
    /// </summary>
    OrderDeliveryDateDays = 433,
    OrderDeliveryDateTime = 434,
    DirectoryRootDirSupplier = 459,
    ReviewDateDays = 468,
    PreparationDateDays = 479,
    DefaultCustomerDeliveryCondition = 482,
    ReceiptItemDiscountText = 483,
    ReceiptItemCustomerDiscountText = 487,
    DefaultCustomerServiceOrderPaymentCondition = 493,
    ArticleCodeCustomerDiscount = 501,
    HelpdeskClosingDontNotifyCustomer = 518,
    ResponsibleEmployeeI3DForWebaccounts = 519,
    /// <summary>
    /// The confirmation popup keys for the various document types are scattered: 521, 531, 533,
    /// 836, 1006, 1009 and 1013. A per-document key can only be found by name.
    /// </summary>
    QmMessageConfirmationPopupCreditVoucher = 521,
    MailClientType = 522,
    MailSmtpHost = 523,
    SupplierReceiptOrderDiscountText = 524,
    StandardArticleTextInSuggestionOrder = 525,
    ShortArticleTextInSuggestionOrder = 526,
    CustomArticleTextInSuggestionOrder = 527,
    /// <summary>
    /// The three text choices for suggestion orders are 525 to 527, and the length value for the
    /// custom text follows at 528.
    /// </summary>
    LengthCustomArticleTextInSuggestionOrder = 528,
    QMMessageConfirmationPopupSupplierDeliveryList = 531,
    QMMessageConfirmationPopupSupplierInvoice = 533,
    MailSmtpPort = 534,
    MailSmtpTimeout = 536,
    /// <summary>
    /// Kind n maps to 554 + n for n from 1 to 4. Kind 5 is at 1485 and has its own active flag at
    /// 1486, which kinds 1 to 4 lack.
    /// </summary>
    CustomerKind1 = 555,
    CustomerKind2 = 556,
    CustomerKind3 = 557,
    CustomerKind4 = 558,
    DefaultCustomerCashInvoicePaymentCondition = 559,
    RmaOwnCustomer = 561,
    bradefenTmpPath = 565,
    GenerateArticleCodeForNewArticle = 566,
    ArticleCodeRepair = 593,
    LeasingPrice1 = 595,
    LeasingPrice2 = 596,
    LeasingPrice3 = 597,
    LeasingPrice4 = 598,
    /// <summary>
    /// The fee follows the fourth leasing price at 599. ServiceFee likewise follows ServicePrice6
    /// at 1614.
    /// </summary>
    LeasingFee = 599,
    IsRichTextEnabled = 657,
    AdditionalLineBetweenStreetAndCity = 658,
    ReceiverAddCountryName = 659,
    /// <summary>
    /// Size, name, style and colour of the default grid font are consecutive, 660 to 663.
    /// </summary>
    ReceiptItemGridDefaultFontSize = 660,
    ReceiptItemGridDefaultFontName = 661,
    ReceiptItemGridDefaultFontStyle = 662,
    ReceiptItemGridDefaultFontColor = 663,
    /// <summary>
    /// Text field 1 has enabled and required flags at 665 and 666. Text field 2 has enabled,
    /// caption and required at 677 to 679, with the caption placed between the two flags.
    /// </summary>
    HelpdeskAdditionalTextfield1Enabled = 665,
    HelpdeskAdditionalTextfield1Required = 666,
    TicketVariableFlagVisible = 667,
    MandatoryHdMark = 668,
    TicketVariableFlagCaption = 669,
    HelpdeskBindingnumberFieldEnabled = 670,
    HelpdeskBindingnumberFieldIsRequired = 671,
    TicketInternalForwardingShowMailWindow = 672,
    TicketAdditionalText1Caption = 673,
    AddPdfReportToExternalMail = 676,
    HelpdeskAdditionalTextfield2Enabled = 677,
    HelpdeskAdditionalTextfield2Caption = 678,
    HelpdeskAdditionalTextfield2Required = 679,
    HelpdeskEmailSubjectPrefix = 680,
    CashOfferClassification = 683,
    HelpdeskClosingSendNotification = 685,
    HelpdeskClosingNotificationReceiver = 686,
    /// <summary>
    /// Default states after the nine ticket actions occupy 687 to 695, in listed order, and the
    /// closed state follows at 696.
    /// </summary>
    HelpdeskAfterOpenDefaultState = 687,
    HelpdeskAfterSolutionEnterDefaultState = 688,
    HelpdeskAfterActionDefaultState = 689,
    HelpdeskAfterForwardDefaultState = 690,
    HelpdeskAfterInheritDefaultState = 691,
    HelpdeskAfterMailToCustomerDefaultState = 692,
    HelpdeskAfterMailToEditorDefaultState = 693,
    HelpdeskAfterCreateServiceDefaultState = 694,
    HelpdeskAfterCreateInvoiceDefaultState = 695,
    HelpdeskClosedState = 696,
    CloseHelpdeskWindowAfterCompletion = 697,
    WeeeIsRequiredForDeliveryLists = 702,
    WeeeIsRequiredForInvoices = 703,
    MaterialGroupForCrediting = 704,
    InsertSalutationAndAgreementWhenForwarding = 706,
    /// <summary>
    /// Each free text uses three consecutive keys: label, active and required. For texts 1 to 4 the
    /// label is 704 + 3n, so text 4 starts at 716. Texts 5 and 6 keep the stride from 1362, that is
    /// 1347 + 3n.
    /// </summary>
    CrmFreeText1Label = 707,
    CrmFreeText1Active = 708,
    CrmFreeText1Required = 709,
    CrmFreeText2Label = 710,
    CrmFreeText2Active = 711,
    CrmFreeText2Required = 712,
    CrmFreeText3Label = 713,
    CrmFreeText3Active = 714,
    CrmFreeText3Required = 715,
    CrmFreeText4Label = 716,
    CrmFreeText4Active = 717,
    CrmFreeText4Required = 718,
    UseContactPersonDataForNewReceipts = 720,
    /// <summary>
    /// Six label, active and required triples run from 726 to 743 in steps of three, for example
    /// 732 to 734 for the server manufacturer. SalesAreaLabel and OriginLabel at 744 and 745 have
    /// no active or required partners.
    /// </summary>
    CountServerLabel = 726,
    CountServerActive = 727,
    CountServerRequired = 728,
    CountPcLabel = 729,
    CountPcActive = 730,
    CountPcRequired = 731,
    ServerManufacturorLabel = 732,
    ServerManufacturorActive = 733,
    ServerManufacturorRequired = 734,
    PcManufacturorLabel = 735,
    PcManufacturorActive = 736,
    PcManufacturorRequired = 737,
    PrinterManufacturorLabel = 738,
    PrinterManufacturorActive = 739,
    PrinterManufacturorRequired = 740,
    BoughtByThusFarLabel = 741,
    BoughtByThusFarActive = 742,
    BoughtByThusFarRequired = 743,
    SalesAreaLabel = 744,
    OriginLabel = 745,
    HelpdeskPriorityFieldIsRequired = 746,
    /// <summary>
    /// The text for attribute n is 748 + 2n and its use flag is 749 + 2n, so attribute 2 uses 752
    /// and 753. The class description keys at 756 to 759 list both texts first and then both flags
    /// instead.
    /// </summary>
    SdwArticleVarAttributes1Text = 750,
    SdwUseArticleVarAttributes1 = 751,
    SdwArticleVarAttributes2Text = 752,
    SdwUseArticleVarAttributes2 = 753,
    SdwArticleVarAttributes3Text = 754,
    SdwUseArticleVarAttributes3 = 755,
    HelpdeskSignatoryEnabled = 762,
    VisibilityofSpecification = 786,
    /// <summary>
    /// Fields 01 to 04 map to 786 + n. Fields 05 to 10 map to 1371 + n, for example field 07 is
    /// 1378, and the activated-fields key 1382 follows field 10.
    /// </summary>
    EmployeeManagementField01 = 787,
    EmployeeManagementField02 = 788,
    EmployeeManagementField03 = 789,
    EmployeeManagementField04 = 790,
    CostCentersAreDependantByCostCostumes = 791,
    /// <summary>
    /// Each variable date field has a name key and an active flag as a pair. For orders these are
    /// 792 and 793, with the fill and mandatory keys placed later at 799 and 801.
    /// </summary>
    OrderVariableDateFieldName = 792,
    OrderVariableDateFieldIsActive = 793,
    DeliveryListVariableValuesFieldName = 794,
    DeliveryListVariableValuesFieldIsActive = 795,
    DeliveryListVariableDateFieldName = 796,
    DeliveryListVariableDateFieldIsActive = 797,
    FillOrderVariableDateFieldWithAssetCreationDate = 799,
    FillDeliveryListVariableDateFieldWithAssetCreationDate = 800,
    OrderVariableDateFieldMandatory = 801,
    /// <summary>
    /// This name and the next differ only by the digit 1, yet they are separate keys, 802 and 803.
    /// </summary>
    DeliveryListVariableDateField1Mandatory = 802,
    DeliveryListVariableDateFieldMandatory = 803,
    HelpdeskToCustomerAssetInsertTimerText = 805,
    HelpdeskToCustomerAssetInsertHelpdeskShortDescription = 806,
    HelpdeskToCustomerAssetInsertHelpdeskDescription = 807,
    HelpdeskToCustomerReceiptInsertUserCanSelectTimes = 808,
    ScheduleTypeHoliday = 810,
    OSLShowReceiptOnDemandPositions = 811,
    /// <summary>
    /// The date keys run 813 to 819 in the order offer, order, invoice, delivery list, pickup list,
    /// credit voucher, contract.
    /// </summary>
    NewOfferVersionUpdateDate = 813,
    NewOrderVersionUpdateDate = 814,
    NewInvoiceVersionUpdateDate = 815,
    NewDeliveryListVersionUpdateDate = 816,
    NewPickupListVersionUpdateDate = 817,
    NewCreditVoucherVersionUpdateDate = 818,
    NewContractVersionUpdateDate = 819,
    /// <summary>
    /// The editor keys at 820 to 826 list pickup list before delivery list and invoice after both.
    /// The step from date to editor is therefore not constant: offer goes from 813 to 820, which is
    /// 7, while invoice goes from 815 to 824, which is 9.
    /// </summary>
    NewOfferVersionUpdateEditor = 820,
    NewOrderVersionUpdateEditor = 821,
    NewPickupListVersionUpdateEditor = 822,
    NewDeliveryListVersionUpdateEditor = 823,
    NewInvoiceVersionUpdateEditor = 824,
    NewCreditVoucherVersionUpdateEditor = 825,
    NewContractVersionUpdateEditor = 826,
    SupplierReceiptInvoiceAddInsertedInfo = 827,
    ForwardReceiptsUserCanSelectPositions = 832,
    PaymentTransactionCloseInvoiceAfterExport = 833,
    QMMessageConfirmationPopupSupplierCreditVoucher = 836,
    CheckAddressesForValidity = 838,
    HelpdeskEMailForEditorUseFormattedVersion = 839,
    HelpdeskEMailForEditorSubject = 840,
    /// <summary>
    /// Formatted flag, subject and body come as a triple: 839 to 841 here for the editor, 868 to
    /// 870 for the customer, and 1453 to 1455 for others.
    /// </summary>
    HelpdeskEMailForEditorBody = 841,
    UpdateTaxRatesWithoutAskingTheUser = 843,
    HelpdeskTimerSortOrder = 845,
    HelpdeskLocateKeyword = 850,
    HelpdeskLocateSearchWidth = 851,
    ArticleImportGroupForToDo = 857,
    OrderReducedAmount = 865,
    OrderReducedAmountDepartment = 866,
    RMACustomerStorage = 867,
    UseFormattedVersion = 868,
    HelpdeskEMailForCustomerSubject = 869,
    HelpdeskEMailForCustomerBody = 870,
    /// <summary>
    /// The closing keys 871 to 876 and the forwarding keys 877 to 882 line up with a fixed offset
    /// of 6 from the internal subject onward. For example, the internal subject moves from 872 to
    /// 878.
    /// </summary>
    HelpdeskClosingUseSettings = 871,
    HelpdeskClosingInternalEmailSubject = 872,
    HelpdeskClosingInternalEmailBody = 873,
    HelpdeskClosingExternalEmailSubject = 874,
    HelpdeskClosingExternalEmailBody = 875,
    HelpdeskClosingInternalAndExternalMailsAreSame = 876,
    HelpdeskForwardingUseFormattedVersion = 877,
    HelpdeskForwardingInternalEmailSubject = 878,
    HelpdeskForwardingInternalEmailBody = 879,
    HelpdeskForwardingExternalEmailSubject = 880,
    HelpdeskForwardingExternalEmailBody = 881,
    HelpdeskForwardingIdentical = 882,
    ItScopeApiKey = 885,
    /// <summary>
    /// The not-immediately flags for closing, forwarding and mail to editor run 893 to 895 in that
    /// order.
    /// </summary>
    HelpdeskClosingInternalEMailNotImmediately = 893,
    HelpdeskForwardInternalEMailNotImmediately = 894,
    HelpdeskEMailToEditorInternalEMailNotImmediately = 895,
    MandatoryContactSalutation = 923,
    MandatoryContactLastName = 924,
    MandatoryContactFirstName = 925,
    /// <summary>
    /// Caption n maps to 958 + n for advisers 1 to 4. The short captions exist only for advisers 1
    /// and 2, at 966 and 967. Advisers 5 and 6 are at 1487 and 1488.
    /// </summary>
    Adviser1Caption = 959,
    Adviser2Caption = 960,
    Adviser3Caption = 961,
    Adviser4Caption = 962,
    OSLIgnoreOrderCommissioning = 963,
    ProductLineAndListPriceDetermination = 965,
    Adviser1CaptionShort = 966,
    Adviser2CaptionShort = 967,
    ReceiverAddCountryShortInFrontOfZip = 968,
    /// <summary>
    /// The general, external and internal signature kinds are consecutive, 969 to 971.
    /// </summary>
    MailSignatureKind = 969,
    HelpdeskExternalMailSignatureKind = 970,
    HelpdeskInternalMailSignatureKind = 971,
    AutomHelpdesk = 978,
    EgisUsername = 979,
    EgisPassword = 980,
    AutomHelpdeskTyp = 982,
    /// <summary>
    /// Each position kind has a use flag followed by an ask-before-realizing flag: alternative 987
    /// and 988, optional 989 and 990, informative 991 and 992.
    /// </summary>
    InOrderForArticlePositionKindAlternativeUse = 987,
    AskBeforeRealizingAlternativeArticlePositionKindInOrder = 988,
    InOrderForArticlePositionKindOptionalUse = 989,
    AskBeforeRealizingOptionalArticlePositionKindInOrder = 990,
    InOrderForArticlePositionKindInformativeUse = 991,
    AskBeforeRealizingInformativeArticlePositionKindInOrder = 992,
    CheckArticleEolAtAttachmentProcessing = 995,
    /// <summary>
    /// The storage keys are spread out: 561, 867, 997, 998 and 1026. Only the lock flags at 1165 to
    /// 1167 form one run, in the order customer, own, send.
    /// </summary>
    RMAOwnStorage = 997,
    RMASendStorage = 998,
    ArticlePartListManagedTheSerialNumberOfThePositions = 1001,
    QmMessageConfirmationPopupDeliveryList = 1006,
    QmMessageConfirmationPopupPickupList = 1009,
    QMMessageConfirmationPopupSupplierOrder = 1013,
    LoadAssetBranchDataFrom = 1019,
    HelpdeskTypeFieldIsRequired = 1020,
    HelpdeskMaincategoryFieldIsRequired = 1021,
    RMAOrderStorage = 1026,
    CustomerIsLicenseeReceiver = 1027,
    SpecialAgreementForLicenseeArticles = 1028,
    RmaHelpdeskType = 1030,
    RmaHelpdeskMainCategory = 1031,
    RmaHelpdeskPriority = 1032,
    EscChiefMail = 1048,
    HPQuoteImportSourceFileName = 1059,
    HPQuoteImportMinRow = 1060,
    HPQuoteImportMaxRow = 1061,
    HPQuoteImportManufacturerCodeColumn = 1062,
    HPQuoteImportTextColumn = 1063,
    HPQuoteImportPurchasePriceColumn = 1064,
    HPQuoteImportFileType = 1068,
    HPQuoteImportExcelMappe = 1069,
    #endregion

    #region Vertrieb
    AllowExclusiveVatPerQuestion = 1070,
    /// <summary>
    /// Offer, delivery list and invoice place the agreement key on an even number with its has-flag
    /// one above, for example 1104 and 1105. The order pair is 1073 and 1075, with the delivery
    /// date mandatory flag at 1074 in between.
    /// </summary>
    OrderGlobalSpecialAgreementI3D = 1073,
    OrderDeliveryDateMandatory = 1074,
    OrderHasGlobalSpecialAgreement = 1075,
    /// <summary>
    /// Delivery days, deleted days and the mail sender for escalation are 1081, 1085 and 1087, so
    /// these keys are not consecutive.
    /// </summary>
    EscalationDeliveryAfterDays = 1081,
    EscalationDeletedAfterDays = 1085,
    EscalationMailSender = 1087,
    OfferGlobalSpecialAgreementI3D = 1104,
    OfferHasGlobalSpecialAgreement = 1105,
    DeliveryListGlobalSpecialAgreementI3D = 1106,
    DeliveryListHasGlobalSpecialAgreement = 1107,
    InvoiceGlobalSpecialAgreementI3D = 1108,
    InvoiceHasGlobalSpecialAgreement = 1109,
    CommercialRoundCH = 1113,
    BilledCounterTemplate = 1115,
    OrderDontFillDeliveryDateAutomatic = 1116,
    DeviceHeadTemplate = 1117,
    DefaultDistributorI3DFromMaterialGroup = 1118,
    PaymentTransactionIncomingPaymentMaximumAmount = 1125,
    PaymentTransactionOutgoingPaymentMaximumAmount = 1126,
    SelfPickupActive = 1133,
    DeliveryConditionAtSelfPickup = 1134,
    /// <summary>
    /// Text field n has its value at 1139 + n and its enabled flag at 1141 + n, so field 2 uses
    /// 1141 and 1143.
    /// </summary>
    VaraibleTextField1ContactPerson = 1140,
    VaraibleTextField2ContactPerson = 1141,
    VaraibleTextField1ContactPersonEnabled = 1142,
    VaraibleTextField2ContactPersonEnabled = 1143,
    MandatoryText1 = 1155,
    Text1Enabled = 1156,
    Text1Caption = 1157,
    RMALockCustomerStorage = 1165,
    RMALockOwnStorage = 1166,
    RMALockSendStorage = 1167,
    /// <summary>
    /// Name, active, fill and mandatory for the invoice date field run 1168 to 1171. The takeover
    /// flags follow at 1172 to 1174 in the order invoice, order, delivery list.
    /// </summary>
    InvoiceVariableDateFieldName = 1168,
    InvoiceVariableDateFieldIsActive = 1169,
    FillInvoiceVariableDateFieldWithAssetCreationDate = 1170,
    InvoiceVariableDateFieldMandatory = 1171,
    TakeoverInvoiceVariableDateField = 1172,
    TakeoverOrderVariableDateField = 1173,
    TakeoverDeliveryListVariableDateField = 1174,
    SupplierOrderTakeOrderPurchasePrice = 1177,
    BalanceArticleId = 1183,
    /// <summary>
    /// The active flag, limit and article code for the surcharge are consecutive, 1185 to 1187.
    /// </summary>
    SmallQuantitiesSurchargeActive = 1185,
    SmallQuantitiesSurchargeLimit = 1186,
    SmallQuantitiesSurchargeArticleCode = 1187,
    /// <summary>
    /// The sales-side calculation kind, percentage and cost limit are 1190 to 1192. Their purchase
    /// price counterparts are exactly 105 higher, for example 1191 + 105 = 1296.
    /// </summary>
    InsertFreightArticleIntoOrder = 1188,
    FreightArticleArticlecode = 1189,
    FreightArticleCalculationKind = 1190,
    FreightArticlePercentage = 1191,
    FreightArticleCostLimit = 1192,
    IsContactNameMandatory = 1202,
    IsContactDepartmentMandatory = 1203,
    IsContactTitelContactPersonMandatory = 1204,
    IsContactLastNameContactPersonMandatory = 1205,
    IsContactFirstNameContactPartnerMandatory = 1206,
    HelpdeskTimerNonCalculable = 1207,
    OSLShowReceiptOnEffortPositions = 1208,
    /// <summary>
    /// Both holiday mail pairs put the body before the subject, at 1217 and 1218 and at 1237 and
    /// 1238. The accepted-mail CC key is far away at 1334.
    /// </summary>
    HolidayReqestedEmailBody = 1217,
    HolidayRequestedEmailSubject = 1218,
    ESRActive = 1233,
    HolidayAcceptedEmailBody = 1237,
    HolidayAcceptedEmailSubject = 1238,
    TaxActivateAdditionalBasicVatCodes = 1239,
    ActivateMasterPriceListForAttachments = 1261,
    ExtendedBankModeActive = 1292,
    FreightArticlePurchasePriceCalculationKind = 1295,
    FreightArticlePurchasePricePercentage = 1296,
    FreightArticlePurchasePriceCostLimit = 1297,
    InsertFreightArticleWithZeroAmount = 1298,
    DeliveryListAskUserBeforeInsertingFreeText = 1299,
    HelpdeskToCustomerAssetGroupByArticle = 1305,
    HelpdeskToCustomerAssetInsertTimerTime = 1306,
    AddPdfReportToInternalMail = 1308,
    AllAssetToDoEditorType = 1317,
    NewCounterScoreGrund = 1325,
    /// <summary>
    /// This key belongs numerically among the 1070s. It is listed here only by topic, so a search
    /// for free numbers near 1325 must not rely on this block.
    /// </summary>
    OldCounterStateDay = 1076,
    FreightArticleAmountIsChangeable = 1326,
    DirectDeliveryMailDepartment = 1327,
    ReducedAmountMailDepartment = 1328,
    NoBilledCounterTemplate = 1330,
    ViewArticleToNoBilledCounter = 1331,
    HolidayAcceptedEmailCC = 1334,
    BookKeepingAbacusCollectiveAccount = 1338,
    OnCollectUsername = 1340,
    OnCollectPassword = 1341,
    MandatoryAccountingNumber = 1342,
    MandatoryPaymentCondition = 1343,
    TicketInternalForwardingShowAttachmentWindow = 1345,
    #endregion

    #region Vertrag

    MandatoryContactEmail = 1352,
    RevenueAccAtActiveVATInDiffCountry = 1353,
    RevenueAccAtActiveVATInDiffCountrySpecialAccount = 1354,
    ShowIfBookKeepingExportIsDone = 1355,
    MandatoryEmail = 1357,
    /// <summary>
    /// The two flags come first and the two labels after them, so the label for date n is its flag
    /// plus 2, for example 1358 + 2 = 1360.
    /// </summary>
    VariableDate1Enabled = 1358,
    VariableDate2Enabled = 1359,
    VariableDate1Label = 1360,
    VariableDate2Label = 1361,
    CrmFreeText5Label = 1362,
    CrmFreeText5Active = 1363,
    CrmFreeText5Required = 1364,
    CrmFreeText6Label = 1365,
    CrmFreeText6Active = 1366,
    CrmFreeText6Required = 1367,

    EmployeeManagementField05 = 1376,
    EmployeeManagementField06 = 1377,
    EmployeeManagementField07 = 1378,
    EmployeeManagementField08 = 1379,
    EmployeeManagementField09 = 1380,
    EmployeeManagementField10 = 1381,
    EmployeeManagementActivatedFields = 1382,

    // Receipts, with subfolders
    SupplierReceiptsCustomPropertyIsAvailable = 1383,
    /// <summary>
    /// Availability, caption, invoice mandatory flag and character count run 1383 to 1386. The
    /// mandatory flags for the other document types continue much later at 1496 to 1499.
    /// </summary>
    SupplierReceiptsCustomPropertyCaption = 1384,
    SupplierReceiptsCustomPropertyIsMandatoryInReceiptSupplierInvoice = 1385,
    SupplierReceiptsCustomPropertyCharacterCount = 1386,

    MailSettings = 1388,
    MailFontArtSettings = 1389,
    AccountsBookKeepingNumberPrefix = 1430,
    TicketTimeRecordingAutomaticSaveTime = 1432,
    TicketTimeRecordingAutomaticSaveTimeIntervalInMinutes = 1433,
    IsChangingEsrAfterSupplierInvoiceClosedPossible = 1435,
    RecalculationArticleId = 1436,
    SpecialCustomerLabel = 1437,
    CostCenterMandatory = 1444,
    UseCostCenterFromEmployeeOfServiceArticle = 1445,
    NoPasswordRequestAtHotlineModule = 1446,
    /// <summary>
    /// The supplier flag and prefix at 1447 and 1448 pair with the customer flag at 236 and the
    /// customer prefix at 1430. The two sides do not share an offset.
    /// </summary>
    AccountsBookKeepingNumberEqualsSupplierNumber = 1447,
    AccountsBookKeepingNumberSupplierPrefix = 1448,
    /// <summary>
    /// The active flag, employee and percent for automatic provision are consecutive, 1450 to 1452.
    /// </summary>
    OrderAutoProvisionIsActive = 1450,
    OrderAutoProvisionEmployee = 1451,
    OrderAutoProvisionPercent = 1452,
    HelpdeskEMailForOthersUseFormattedVersion = 1453,
    HelpdeskEMailForOthersSubject = 1454,
    HelpdeskEMailForOthersBody = 1455,
    HelpdeskToShowSelectionAllAlwaysAtFirst = 1456,
    HelpdeskToSelectionAllAlwaysUnfold = 1457,
    AlternativePurchasePriceForBalanceArticle = 1458,
    HelpdeskToCustomerRoundSingleTimesBeforeSummingUp = 1459,
    IcecatUsername = 1470,
    IcecatPassword = 1471,
    VoucherMaterialGoup = 1473,
    CheckDefaultInvoicePaymentConditionsDeviation = 1474,
    UseEmployeeCostCenterForTradeArticle = 1475,
    BeginBusinessDate = 1477,
    GlobalEmailPrefix = 1478,

    #endregion

    #region Begin of XXXXXXXXXX

    CustomerKind5 = 1485,
    CustomerKind5Active = 1486,
    Adviser5Caption = 1487,
    Adviser6Caption = 1488,
    OrderAndDeliveryListTakePlaceInCustomerLimitCalculation = 1489,

    // Receipts, with subfolders
    SupplierReceiptsCustomPropertyIsMandatoryInReceiptSupplierOrder = 1496,
    /// <summary>
    /// Order, delivery list, offer and credit voucher follow in that order, 1496 to 1499, while the
    /// invoice flag is 1385.
    /// </summary>
    SupplierReceiptsCustomPropertyIsMandatoryInReceiptSupplierDeliveryList = 1497,
    SupplierReceiptsCustomPropertyIsMandatoryInReceiptSupplierOffer = 1498,
    SupplierReceiptsCustomPropertyIsMandatoryInReceiptSupplierCreditVoucher = 1499,

    ForwardingHelpdeskDefaultGroup = 1511,
    ResponsiblePersonID = 1512,
    HelpdeskToForwardToResponsiblePerson = 1513,
    HelpdeskToAddCommentWhenMaturityWasChanged = 1518,

    CreateCashBookBookingAtCurrentUserBranch = 1526,
    DefaultValueForNewContactPersonMailingToEmail1Flag = 1527,
    DefaultValueForNewContactPersonMailingToEmail2Flag = 1528,
    MandatorySummaryAccount = 1529,

    FlatrateBalanceArticlecode = 1530,

    /// <summary>
    /// These four duration and day-count keys are consecutive, 1531 to 1534.
    /// </summary>
    MobileOfflineDataExpirationDuration = 1531,
    EmergencyPlanValidInMonths = 1532,
    WarnAfterLatestPermanentDocumentationExceedsDayCount = 1533,
    WarnAfterLatestMonitoringExceedsDayCount = 1534,

    TicketCloseDontShowMailDialog = 1538,
    TicketTimeRecordingDontSetTimesInTheFutureAutomaticlyAsPlanned = 1539,
    PositionsText = 1540,
    MandatoryBranch = 1541,

    AutomHelpdeskShortDescriptionFormat = 1542,
    HelpdeskTimerStartTimeFormat = 1543,

    IsDomainLoginMandatory = 1544,
    /// <summary>
    /// This key, 2009, comes right after the 2006 to 2008 triple used below, even though it is
    /// listed among keys in the 1540s.
    /// </summary>
    EnableActiveDirectoryIntegration = 2009,

    TicketTimeRecordingSetCalculableForPlannedTime = 1545,

    ChangeableInformationFieldOnlyForNewVersion = 1546,
    ReceiptItemRoundingFixArticle = 1547,

    TicketStatusInEditI3D = 1548,
    HelpdeskTimerEndTimeFormat = 1550,
    InsertHelpdeskTimerSpecialArticlesAtEnd = 1551,
    GroupHelpdeskTimerSpecialArticles = 1552,
    SendMailAfterNewHelpdeskCreated = 1554,

    MonitoringImportIntervalInventory = 1555,
    MonitoringImportIntervalAlerts = 1556,
    MonitoringMaintenanceMode = 1557,
    CopSettings = 1558,

    // vertriebssteuerung settings
    Vertriebssteuerung = 1559,

    PaymentTransactionReasonForPayment = 1560,

    HelpdeskToCustomerAssetInsertMasterSheetData = 1570,
    DefaultProjectEmployeeAtReceiptCreating = 1576,

    /// <summary>
    /// This pair puts the subject before the body, at 1578 and 1579, the opposite of the holiday
    /// mail keys.
    /// </summary>
    OperationReportSubject = 1578,
    OperationReportBody = 1579,

    HelpdeskToWorkingDayInSeconds = 1580,

    PositionOrientedProvision = 1581,
    ReceiptInvoiceEsrSwapIdsInReferenceLine = 1582,

    TicketCloseDialogOption = 1583,
    TicketReleaseTime = 1585,

    iNotifyMessages = 1586,
    CustomerLoginMessages = 1587,
    GeneralMessages = 1588,

    /// <summary>
    /// The four change-log flags for due date, status, priority and editor are consecutive, 1602 to
    /// 1605.
    /// </summary>
    TicketLogDueDateChanges = 1602,
    TicketLogStatusChanges = 1603,
    TicketLogPriorityChanges = 1604,
    TicketLogEditorChanges = 1605,

    TicketWebAccountTicketsHaveToBeAuthorized = 1606,

    /// <summary>
    /// Service price n maps to 1607 + n for n from 1 to 6, so price 4 is 1611. The fee follows at
    /// 1614.
    /// </summary>
    ServicePrice1 = 1608,
    ServicePrice2 = 1609,
    ServicePrice3 = 1610,
    ServicePrice4 = 1611,
    ServicePrice5 = 1612,
    ServicePrice6 = 1613,
    ServiceFee = 1614,

    HelpdeskAddNewTicketTimeByClickingManageTimes = 1616,
    HelpdeskSetAppointmentAtDispatcherCalendar = 1619,

    ProvisionIsRequired = 1620,

    DefaultArticleForFreightWithoutDistribution = 1646,
    DefaultArticleForInsuranceWithoutDistribution = 1647,

    UseBalanceArticleAccountsProperty = 1648,

    #endregion End of XXXXXXXXXX

    #region NOCH KEIN PROJEKT

    /// <summary>
    /// Active flag, minimum free space and directory for update downloads are consecutive, 1621 to
    /// 1623.
    /// </summary>
    AutomaticUpdateDownloadActive = 1621,
    AutomaticUpdateDownloadMinFreespace = 1622,
    AutomaticUpdateDownloadDirectory = 1623,

    // Health-Status-Page
    LastCrawlerActionOKStatus = 1639,
    /// <summary>
    /// The OK, warning and error status keys are 1639 to 1641 in that order.
    /// </summary>
    LastCrawlerActionWarningStatus = 1640,
    LastCrawlerActionErrorStatus = 1641,

    // Vertrag
    ContractBillingFreeText = 1644,

    // DownloadLogs
    DownloadLogsFTPUrl = 2006,
    DownloadLogsFTPUsername = 2007,
    DownloadLogsFTPPassword = 2008,

    AskToInsertSupplierFreightAmountIntoPurchaseOrder = 1627,
    BVLAutomatischAktualisieren = 1631,

    /// <summary>
    /// The four export flags run 1632 to 1635.
    /// </summary>
    PDFExport2008Compressed = 1632,
    PDFExport2008Embedded = 1633,
    PDFExport2008Background = 1634,
    PDFExport2008PrintOpt = 1635,
    CheckSNWareneingang = 1636,

    WebAccountCanSetTicketPriority = 1637,
    WebAccountTicketPresetPriority = 1638,

    RentPortalPositionText = 1651,

    /// <summary>
    /// These three members reuse 2006 to 2008, so they are aliases of the DownloadLogs members
    /// above. Writing through one name changes what the other name reads.
    /// </summary>
    MonitoringFtpUrl = 2006,
    MonitoringFtpUsername = 2007,
    MonitoringFtpPassword = 2008,

    /// <summary>
    /// These keys, 756 to 759, sit next to the Sdw article attribute keys 750 to 755 in the number
    /// range, even though they are listed far from them.
    /// </summary>
    ClassDescriptionText1 = 756,
    ClassDescriptionText2 = 757,
    ClassDescriptionUse1 = 758,
    ClassDescriptionUse2 = 759,
    /// <summary>
    /// This region ends with keys drawn from widely separated ranges, 125 to 1303.
    /// </summary>
    DaysBetweenOrderAndDelivery = 412,
    DaysBetweenRepairAndEntrance = 594,
    RevenueAccountNotification = 230,
    ManufacturerCodeAsArticleCode = 125,
    EgisNumbers = 1303,
    #endregion NOCH KEIN PROJEKT

    #region Vertrieb
    /// <summary>
    /// A region name may repeat because regions are not identifiers. This second Vertrieb block
    /// holds only key 453.
    /// </summary>
    OrderServiceItems = 453,
    #endregion

    #region Artikel
    EolAndpriceUpdateIsDebitEntry = 798,
    ArticleSearch = 257,
    Overpack = 1137,
    /// <summary>
    /// The from and to keys are adjacent, 379 and 380.
    /// </summary>
    FromInventoryTransaction = 379,
    ToInventoryTransaction = 380,
    EAnNotCheck = 1572,
    /// <summary>
    /// The two cargo flags are 724 and 725. The weight keys listed below them use 721 and 723.
    /// </summary>
    CargoItemsLast = 724,
    CargoItemsNotDelete = 725,
    /// <summary>
    /// The non-seller flag, date and day count are consecutive, 829 to 831.
    /// </summary>
    NonSeller = 829,
    ShoppingSaleDate = 830,
    DaysNonSeller = 831,
    ShowDialog = 1175,
    WgSettingsAll = 1319,
    #endregion

    #region Artikel_Height_Width_Length
    /// <summary>
    /// Length, width, height and warranty conversions are consecutive, 1210 to 1213.
    /// </summary>
    ArticleLengthByConvert = 1210,
    ArticleWidthByConvert = 1211,
    ArticleHeightByConvert = 1212,
    ArticleWarrantyByConvert = 1213,
    WeightConversionQuerying = 721,
    WeightTransfer = 723,
    #endregion
    #region SerialNumber

    /// <summary>
    /// The two same-serial-number flags are adjacent, 440 and 441. The window flag follows at 447.
    /// </summary>
    DifferentArticleCanHaveSameSerialNumber = 440,
    SameArticleCanHaveSameSerialNumber = 441,
    AutomaticallySerialNumberWindowOpen = 447,
    /// <summary>
    /// This has the same value, 1001, as ArticlePartListManagedTheSerialNumberOfThePositions. Both
    /// names refer to one stored entry. A switch statement cannot have a case label for both names,
    /// because the compiler rejects duplicate case values.
    /// </summary>
    ShowPartsListPositionSerialNumber = 1001,
    BearingRrelatedSerialNumbers = 1490,
    #endregion

    #region FixedSpecification
    /// <summary>
    /// These two parts are not adjacent: 1067 and 1071.
    /// </summary>
    FixedSpecificationFixedPart = 1067,
    FixedSpecificationVariablePart = 1071,
    #endregion
    /// <summary>
    /// From here on, members stand outside any region. Region markers carry no meaning for the
    /// values, so moving a member between regions does not change its key.
    /// </summary>
    AutomaticallyPriceUpdateAndDistributorsAndAutomaticallyChanges = 1182,
    AllowBestOffersForArticle = 1127,
    UseImportedBestOffersFromDistributors = 1131,
    EkChanges = 1320,
    VkNewCalculateByEkChanges = 1339,
    DirectDeliveryOption = 1650,

    OwnCustomerCustomerNumber = 1655,

    IsCustomerDiscountLastArticle = 485,
    CanRemoveCustomerDiscount = 486,
    SwissRounding = 1247,
    /// <summary>
    /// The sales and purchases tax number keys are adjacent, 1240 and 1241.
    /// </summary>
    SalesToForeignCountriesTaxIdentificationNumber = 1240,
    PurchasesFromForeignCountriesTaxIdentificationNumber = 1241,
    DeactivateUserAccountAfter = 1356,
    NeverShowKioskDemo = 1656,
    InternalPhoneThroughTapi = 251,
    DeleteTapiEntryAfterDays = 958,
    OpenCRMPhoneNotes = 996,
    CompleteVisitReportAfterMonths = 237,
    ShowCreateActivityAutomatically = 749,
    IsWeekendDeploymentWarning = 492,
    IsTaxNumberForCreditCreationMandatory = 494,
    IsVATNumberForEUMemberStatedsMandatory = 1043,
    ShowRatingToCustomer = 1346,

    // Verwaltung
    ShowNumberOfOpenCustomerAssets = 1434,

    // Hotline
    IsHotlineModuleEditable = 1652,

    /// <summary>
    /// The three stock item keys are consecutive, 206 to 208, while the foreign articles flag sits
    /// at 119.
    /// </summary>
    IsArticleForForeignArticlesEditable = 119,
    IsArticleForStockItemsEditable = 206,
    ProjectPriceForStockItemsHasToBeGiven = 207,
    ReasonForStockItemsHasToBeGiven = 208,
    IsAssetSwitchDeactivated = 284,
    NoPrintOfDeliveryList = 700,
    NoPrintOfInvoice = 701,
    NumberOfSavedAssets = 233,
    ShowListTo = 234,
    /// <summary>
    /// This has the same value, 749, as ShowCreateActivityAutomatically, so both names read and
    /// write the same stored entry. Parsing either name yields that one number, and converting the
    /// number back to a name may yield either member.
    /// </summary>
    CanPassCurrentPurchasePricePosition = 749,
    TakeDistributorFromCurrentPurchase = 1625,
    /// <summary>
    /// Keys in the 1570s appear in several places in this enum, for example 1570, 1572 and 1573.
    /// Check all of them before assigning a number in this range.
    /// </summary>
    InvoiceForNewCustomersCanBeSentAs = 1573,

    #region Warenausgang____________________________________________
    /// <summary>
    /// The trailing underscores belong to the region name and have no effect on the members.
    /// </summary>
    ShowCompanyGroupForCustomerInReceiptList = 1154,
    ShowBlockedArticlesWhileSearchingAttachments = 226,
    ReverseChargeAmount = 1617,
    #endregion
    #region BestellVorschlagsListe

    /// <summary>
    /// This block's keys range from 490 to 1601 with no stride. Another key with the same prefix,
    /// BVLAutomatischAktualisieren at 1631, is listed in the NOCH KEIN PROJEKT region.
    /// </summary>
    BVLIsShowItemsWithMinStockShortageActive = 1163,
    BVLShowInOrderOnesThatWereNot = 964,
    BVLShowStockItemsOrdered = 490,
    BVLOrderByMinimumStock = 849,
    BVLAlwaysSortItems = 1072,
    BVLAutomaticallyTransferSupplierPriceToOrderItem = 1132,
    BVLDoNotQueryWhenCreatingOrder = 1553,
    BVLAcceptSuggested = 1601,

    #endregion BestellVorschlagsListe

    IsLogisticsMandatory = 1653,
    /// <summary>
    /// The standard receiver keys are 254, 255, 300, 1024 and 1025, so no offset ties them
    /// together.
    /// </summary>
    PickSendEmail = 253,
    StandardOrderReciever = 254,
    StandardBackOfficeReciever = 255,
    StandardExternalOfficeReciever = 300,
    StandardTechnician1Reciever = 1024,
    StandardTechnician2Reciever = 1025,

    ClearStorageSpace = 117,
    IsTargetStorageMandatory = 1472,
    RebookStorage = 1449,

    /// <summary>
    /// Label n maps to 1076 + n, so label 1 is 1077. The base value 1076 itself belongs to
    /// OldCounterStateDay.
    /// </summary>
    ContactPersonLabel1 = 1077,
    ContactPersonLabel2 = 1078,
    ContactPersonLabel3 = 1079,
    ContactPersonLabel4 = 1080,

    LicenseReminderFromDate = 1111,
    DaysToTolerate = 1122,
    /// <summary>
    /// The selection flag and the selected employee are adjacent, 1509 and 1510. The all-licenses
    /// flag is at 1615.
    /// </summary>
    ShouldDifferentEmployeeBeSelected = 1509,
    DifferentSelectedEmployee = 1510,
    ShouldDifferentEmployeeBeUsedForAllLicenses = 1615,

    /// <summary>
    /// This group is listed out of numeric order; the editor key 1564 follows the ticket details
    /// key 1565. The listed order is not the key order.
    /// </summary>
    HelpdeskTimeDisplayRepresentationShortDescription = 1561,
    HelpdeskTimeDisplayCustomerData = 1562,
    HelpdeskTimeDisplayContactPerson = 1563,
    HelpdeskTimeDisplayTicketDetails = 1565,
    HelpdeskTimeDisplayEditor = 1564,
    HelpdeskTimeDisplayDefaultContractInTicket = 1566,
    HelpdeskTimeDisplayDisplayContractOfTime = 1629,
    HelpdesTimeDisplayDisplayStammblattOfTime = 1630,
    HelpdeskTimeDisplayRMA = 1567,
    HelpdeskTimeDisplayDescription = 1568,

    /// <summary>
    /// The Outlook appointment keys run from 1193 to 1196, plus 1537 and 1569. Their order in the
    /// list differs from their numeric order.
    /// </summary>
    OutlookAppointementCategory = 1196,
    OutlookAppointementPlace = 1195,
    OutlookAppointementUseCustomSubject = 1193,
    OutlookAppointementUseCustomEmailBody = 1569,
    OutlookAppointementEmailBody = 1194,
    OutlookAppointementHelpdeskTimeOvertake = 1537,
    ReasonForMeterOutputMandatory = 1084,
    PositionHeaderText = 1440,

    ContractCalculation = 235,
    SpecialPriceText = 289,

    CheckIfContractPayingConditionsAreTakenFromStandard = 1484,
    NoEscalationFromService = 1657,

    /// <summary>
    /// The subject and body are 1112 and 1114. The key in between, 1113, is CommercialRoundCH,
    /// while the order proposal pair uses adjacent keys, 389 and 390.
    /// </summary>
    LicenseEmailTemplateSubject = 1112,
    LicenseEmailTemplateBody = 1114,
    OrderProposalEmailTemplateSubject = 389,
    OrderProposalEmailTemplateBody = 390,

    /// <summary>
    /// Selling prices 1 to 4 use keys 185 to 188, followed by the net and gross flags at 189 and
    /// 190. This consecutive run is the only place where an index can be derived from the key, for
    /// example price 3 is 185 + 2 = 187.
    /// </summary>
    UseSellingPrice1 = 185,
    UseSellingPrice2 = 186,
    UseSellingPrice3 = 187,
    UseSellingPrice4 = 188,
    UseNettoPrice = 189,
    UseBruttoPrice = 190,

    /// <summary>
    /// The schedule type keys are scattered: holiday 810, illness 1228, overtime 1263 and short
    /// work time 1265.
    /// </summary>
    ScheduleTypeIllness = 1228,
    ScheduleTypeOvertime = 1263,
    ScheduleTypeShortWorkTime = 1265,

    GfkExportIsActive = 1253,
    GfkHost = 1256,
    GfkUsername = 1257,
    GfkPassword = 1258,
    GfkPort = 1259,

    SendCommissionEmailWhenDirectDelivery = 1626,

    UpdatePositionsWithExpiredTaxRateWithoutAsking = 844,
    /// <summary>
    /// The purchase price source keys are scattered: 553, 1000, 353 and 1103.
    /// </summary>
    TakeEKFromLastSupplierOrder = 553,
    IfEKFromLastSupplierOrderEmptyUseFromArticle = 1000,
    TakeEKFromLastOnlineCheck = 353,

    TakeEKFromArticle = 1103,
    /// <summary>
    /// The override flag is 301, while the day count used with the delivery note date is 1491.
    /// </summary>
    OverrideAutomaticallyPositionDeliveryDateWithDeliveryNoteDate = 301,
    DeliveryNoteDateCreatedDateMinusDays = 1491,

    DiscardArticleItemsForOrderRelatedSupplierOrder = 1607,
    ResubmissionDateIsCreatedDatePlusNDays = 828,
    SupplierCreditVoucherPaymentConditionFieldIsMandatoryField = 1628,
    // Used by update script 11281 (as BasicSettings), with no value anywhere in the tree: guessed value above every other member.
    AccountAccessNotificationPersonal = 2100
}
