/*
 * Gives every application setting a fixed integer ID. Each member before the closing block has an
 * explicit value, so source order and numeric order differ freely: the Datev group, for example,
 * mixes 10141, 10220 and 10142. System is imported for the Obsolete attribute, which keeps retired
 * IDs compiling but raises a warning at each use. The members after RiverSuiteOnlineBaseAddress
 * rely partly on implicit numbering, which makes their order significant.
 */
using System;

namespace Bradefen.Interfaces.Administration.Settings
{
    /// <summary>
    /// The underlying type is int. C# accepts two members with the same value without any error, so
    /// a new explicit ID has to be checked against the whole list by hand.
    /// </summary>
    public enum ApplicationSettingID
    {
        /// <summary>
        /// A member without an initializer takes the previous value plus one, or 0 if it is first,
        /// so each member up to RiverSuiteOnlineBaseAddress states its own number.
        /// </summary>
        BookKeepingExportFinancialYearStartDate = 10000,

        BookKeepingImportDateFormat = 10036,

        /// <summary>
        /// The Datev members here hold 10141, 10220, 10142, 10178, 10179, 10221 and 10225: they are
        /// grouped by topic, not by value, so the next free number must be found across the whole
        /// enum.
        /// </summary>
        DatevOnlineSavePath = 10141,

        DatevOnlineSavePathForCustomer = 10220,

        DatevOnlineExePath = 10142,

        DatevFolderForSupplierInvoice = 10178,

        DatevFolderForInvoice = 10179,

        DatevExportCaption = 10221,

        DatevExportDeliveryDate = 10225,

        PaymentTransactionSelectedPaymentTransaction = 10004,

        PaymentTransactionUseMandatorBankForExport = 10027,

        LastTaskManegmentRunning = 10050,

        TaskManagementSenderAddress = 10216,

        /// <summary>
        /// The Gfk IDs run from 10156 to 10162, and 10180 and 10234 complete this group further
        /// down.
        /// </summary>
        GfkFtpUsername = 10156,

        GfkFtpPassword = 10157,

        GfkFtpPort = 10158,

        GfkFtpUrl = 10159,

        GfkNextExecution = 10160,

        GfkWeeklyUpload = 10161,

        GfkIsActive = 10162,

        GfkUseFtpInsteadOfSFTP = 10180,

        GfkDirectory = 10234,

        IsAccountManagementActive = 10011,

        MandatoryProduct = 10226,

        MandatoryInterest = 10227,

        MandatoryBusinessLines = 10228,

        ShowAccountCommentWhenOpeningAccount = 10248,

        IsHelpdeskShortDescriptionPrefixActivated = 10001,

        HelpdeskShortDescriptionPrefix = 10002,

        WebOfferBaseUrl = 10005,

        InvoiceArchiveActive = 10006,

        ITscopeApiKey = 10010,

        ITscopeSuppliers = 10030,

        IsITscopeArticleSearchActive = 10031,

        InvoiceAutoProvisionIsActive = 10024,

        InvoiceAutoProvisionEmployee = 10025,

        InvoiceAutoProvisionPercent = 10026,

        IsZugferdInvoiceActive = 10028,

        IsZugferdXRechnungActive = 10144,

        IsXRechung2Active = 10153,

        UseMandatorBankForInvoice = 10029,

        ReceiptTemplateCustomerNumber = 10032,

        IsPositionGridPerformanceModeActive = 10149,

        ActiveZugferdInterface = 10311,

        TradersguideUrl = 10052,

        TradersguideUsername = 10053,

        /// <summary>
        /// Still defined as 10054, so existing references compile with a warning that names the
        /// replacement, 10244; removing the member would turn those warnings into errors.
        /// </summary>
        [Obsolete("Use TradersguidePassword_Encrypted instead")]
        TradersguidePassword = 10054,

        TradersguidePassword_Encrypted = 10244,

        IsTraderguideArticleSearchActive = 10058,

        NeosUrl = 10055,

        NeosUsername = 10056,

        /// <summary>
        /// Follows the same pattern as TradersguidePassword: 10057 stays valid for old uses, and
        /// NeosPassword_Encrypted (10243) replaces it.
        /// </summary>
        [Obsolete("Use NeosPassword_Encrypted instead")]
        NeosPassword = 10057,

        NeosPassword_Encrypted = 10243,

        IsNeosArticleSearchActive = 10059,

        IsCopArticleSearchActive = 10060,

        /// <summary>
        /// 10242 to 10245 are consecutive password IDs: this one, NeosPassword_Encrypted,
        /// TradersguidePassword_Encrypted and EgisPassword.
        /// </summary>
        CopPassword = 10242,

        EmailBCCReceiver = 10143,

        AppendZugferdInvoiceXmlToMails = 10189,

        FreightArticlePurchasePriceMinimum = 10196,

        FreightArticleCostMinimum = 10197,

        DownPaymentArticleI3D = 10312,

        DownPaymentInvoiceItemText = 10316,

        FinalInvoiceItemText = 10317,

        IsGlsActive = 10145,

        GlsShipperID = 10146,

        GlsUsername = 10147,

        GlsPassword = 10148,

        DownloadLogsFtpUrl = 10007,

        DownloadLogsFtpUsername = 10008,

        DownloadLogsFtpPassword = 10009,

        SendNotificationEvenWarning = 10012,

        SendAlertTechnicalCompetent = 10013,

        EmailTemplateForMonitoringTicket = 10014,

        EmailSubjectForMonitoringTicket = 10015,

        /// <summary>
        /// Listed among IDs 10012 to 10023 but valued 50000, the lowest ID of the 50000 block that
        /// the monitoring members below continue.
        /// </summary>
        SendNotificationEvenWorkStation = 50000,

        DeleteServiceConnectorInfoLogs = 10017,

        DeleteServiceConnectorErrorLogs = 10018,

        DeleteCheckResultsTableData = 10019,

        DeleteCheckResultsHistoryTableData = 10020,

        DeleteCheckErrorLogsTableData = 10021,

        BingKey = 10022,

        SendNotificationEvenSnmpOther = 10023,

        AutoRefreshCheckResultInterval = 50001,

        EnableCheckTypesInCheckResult = 50002,

        EmailTemplateForMonitoringDispatcher = 50003,

        EmailSubjectForMonitoringDispatcher = 50004,

        SmtpSslActive = 10037,

        ExchangeAddress = 10083,

        ExchangeVersion = 10084,

        BradefenWebserviceMailType = 10140,

        NewOpenTicketMailTemplateSbOnline = 10038,

        NewTicketForReleaseMailTemplateSbOnline = 10039,

        TicketRejectedMailTemplateSbOnline = 10040,

        TicketReleasedMailTemplateSbOnline = 10041,

        TicketEditedByCustomerTemplateSbOnline = 10042,

        UseOwnBookKeepingNumbersForBranches = 10076,

        BookKeepingAbacusCollectiveAccountForSupplierReceipts = 10213,

        BookKeepingImportPaymentAccounts = 10247,

        IsExtendedReceiptProfilingActive = 10303,

        KeepExtendedProfilingRecordsForXDays = 10304,

        FulltextIndexForDocumentsIsActive = 10302,

        PdfSigningCertificate = 10043,

        PdfSigningCertificatePassword = 10044,

        PdfSigningTsaServerUrl = 10045,

        PdfSigningTsaServerUsername = 10046,

        PdfSigningTsaServerPassword = 10047,

        PdfSigningReason = 10048,

        PdfSigningLocation = 10049,

        ZenvirixWebserviceUsername = 50005,

        ZenvirixWebservicePassword = 50006,

        ZenvirixWebserviceUrl = 50007,

        ZenvirixMonitoringWebsiteUrl = 50008,

        /// <summary>
        /// From here to 50023, each Enabled member is followed by its Interval at the next value,
        /// e.g. Inventory 50009/50010 and UpdaterInstaller 50022/50023;
        /// MonitoringSystemCrawlerServiceInterval (50017) has no Enabled partner.
        /// </summary>
        MonitoringServiceConnectorInventoryEnabled = 50009,

        MonitoringServiceConnectorInventoryInterval = 50010,

        MonitoringServiceConnectorSystemCrawlerInstallerEnabled = 50011,

        MonitoringServiceConnectorSystemCrawlerInstallerInterval = 50012,

        MonitoringServiceConnectorSystemCrawlerStatusEnabled = 50013,

        MonitoringServiceConnectorSystemCrawlerStatusInterval = 50014,

        MonitoringServiceConnectorSystemCrawlerUninstallEnabled = 50015,

        MonitoringServiceConnectorSystemCrawlerUninstallInterval = 50016,

        MonitoringSystemCrawlerServiceInterval = 50017,

        MonitoringSystemCrawlerUpdateStatusEnabled = 50018,

        MonitoringSystemCrawlerUpdateStatusInterval = 50019,

        MonitoringServiceConnectorUpdaterVersionCheckEnabled = 50020,

        MonitoringServiceConnectorUpdaterVersionCheckInterval = 50021,

        MonitoringServiceConnectorUpdaterInstallerEnabled = 50022,

        MonitoringServiceConnectorUpdaterInstallerInterval = 50023,

        MonitoringIsDeviceIgnoreLastConnectNotificationActive = 50024,

        RiverSuiteWebServiceUrl = 10033,

        /// <summary>
        /// Obsolete with a message, so each use compiles and shows that message as a warning, while
        /// 10034 still resolves.
        /// </summary>
        [Obsolete("The zenvirix integration is not using username-password authentication in the future.")]
        RiverSuiteWebServiceUserName = 10034,

        [Obsolete("The zenvirix integration is not using username-password authentication in the future.")]
        RiverSuiteWebServicePassword = 10035,

        /// <summary>
        /// 50026 comes here and 50025 two members later, again showing that position carries no
        /// meaning while values are explicit.
        /// </summary>
        LastDeploymentSyncDate = 50026,

        IsMonitoringTicketClosedNotificationConfigured = 50027,

        RmmAgentAppUser = 50025,

        DeployablePacakgesOwnPackageUrl = 50028,

        GDataEula = 50029,

        AllowWindowsUpdateSelfHealing = 50030,

        UseCustomerGroupAdministration = 50031,

        UseConditionalAssignmentsForWindowsUpdate = 50032,

        CustomerDecidedOnWindowsUpdatePolicyAssignmentKind = 50033,

        BradefenWebServiceUrl = 50034,

        FalconWebServiceUrl = 50035,

        FalconWebServiceAccessToken = 50036,

        FalconWebServiceAccessTokenSecret = 50037,

        TwinverifyMspParticipation = 50038,

        ReceiptConnectorAutoStepToEndOfDocument = 10074,

        ReceiptConnectorAutoMarkCalcDocumentsToPrint = 10075,

        DontUpdateOrderPurchasePriceOfOrderRelatedSupplierOrders = 10246,

        IsSupplierInvoiceBankMandatory = 10257,

        CostCenterIsMandatory = 10168,

        CostObjectIsMandatory = 10169,

        ManufacturerCodeAsArticleCodeForArticleNew = 10249,

        MaintenanceFeeArticleI3D = 10309,

        OutgoingPaymentStandardArticle = 10051,

        IsPasswordManagerGuidelineManagementActive = 10061,

        MasterPasswordSaveLocation = 10251,

        MasterPasswortSecureFileName = 10252,

        /// <summary>
        /// Unrelated to InsertHelpdeskToCustomerAssetTimesFromTicketText (10121) further down,
        /// although only the prefix tells the two names apart.
        /// </summary>
        HelpdeskToCustomerAssetTimesFromTicketText = 10062,

        ServiceBoardOnlineUrl = 10063,

        SmtpDefaultSenderEmailAddress = 10065,

        DefaultUserForContracts = 10066,

        ChiefExecutiveOfficerDepartment = 10067,

        ServiceBoardOnlineExplanationText = 10064,

        /// <summary>
        /// Declined takes 10068/10069, accepted 10070/10071, and the contract-creator variants
        /// 10072/10073; within this block the subject is always the even ID and the body the next
        /// one.
        /// </summary>
        DeclinedOrderProcessingContractSubject = 10068,

        DeclinedOrderProcessingContractBody = 10069,

        AcceptedOrderProcessingContractSubject = 10070,

        AcceptedOrderProcessingContractBody = 10071,

        AcceptedOrderProcessingContractSubjectForContractCreator = 10072,

        AcceptedOrderProcessingContractBodyForContractCreator = 10073,

        CheckForOrderProcessingContract = 10210,

        SepaServiceBoardOnlineExplanationText = 10096,

        DeclinedSepaContractSubject = 10077,

        DeclinedSepaContractBody = 10078,

        AcceptedSepaContractSubject = 100779,

        AcceptedSepaContractBody = 10080,

        AcceptedSepaContractSubjectForContractCreator = 10081,

        AcceptedSepaContractBodyForContractCreator = 10082,

        TravelExpenseArticleI3D = 10085,

        TravelExpenseAssetConditionI3D = 10086,

        SecondsUntilNewAuthentificationPasswordManagerAccess = 10087,

        GlobalHourlySurchargeRateI3D = 10088,

        /// <summary>
        /// MyDay uses 10089 to 10094 here and 10103 to 10108 for the not-finalized notifications;
        /// the IDs in between belong to other features.
        /// </summary>
        MyDayEditPeriod = 10089,

        MyDayWorkStartTime = 10090,

        MyDayWorkEndTime = 10091,

        MyDayWorkDaySummarySubject = 10092,

        MyDayWorkDaySummaryBody = 10093,

        MyDayWorkBreakDuration = 10094,

        MyDayNotFinalizedNotificationSendTime = 10103,

        MyDayNotFinalizedNotificationSubject = 10104,

        MyDayNotFinalizedNotificationBody = 10105,

        MyDayNotFinalizedTeamLeaderNotificationSubject = 10106,

        MyDayNotFinalizedTeamLeaderNotificationBody = 10107,

        MyDaySendNotFinalizedNotifications = 10108,

        TapiDefaultUser = 10095,

        TimerBillingSendCloseTicketEmails = 10097,

        TimerBillingTextTimerDurationBeforeTimerText = 10098,

        /// <summary>
        /// One ID per rating step in ascending order, from Nothing (10099) to Good (10102).
        /// </summary>
        CustomerProductMatrixRatingValueColorNothing = 10099,

        CustomerProductMatrixRatingValueColorBad = 10100,

        CustomerProductMatrixRatingValueColorMedium = 10101,

        CustomerProductMatrixRatingValueColorGood = 10102,

        OpenProductMatrixDirectly = 10109,

        IsEgisArticleSearchActive = 10110,

        EgisPassword = 10245,

        SupportContactText = 10111,

        ResponsiblePerson = 100112,

        ResponsiblePersonEmployeeI3D = 100113,

        RequestedBody = 100114,

        VeryfiedBody = 100115,

        AcceptedBody = 100116,

        DeniedBody = 100117,

        /// <summary>
        /// The credentials are 10118/10119, apart from ExchangeAddress (10083) and ExchangeVersion
        /// (10084) earlier in the list.
        /// </summary>
        ExchangeUsername = 10118,

        ExchangePassword = 10119,

        /// <summary>
        /// The sender addresses are scattered: invoices 10120, offers to delivery lists 10193 to
        /// 10195, helpdesk 10177, signatures 10258; SmtpDefaultSenderEmailAddress (10065) is a
        /// separate member.
        /// </summary>
        InvoiceAndCreditVouchersSenderEmailAddress = 10120,

        OfferSenderEmailAddress = 10193,

        OrderSenderEmailAddress = 10194,

        DeliveryAndPickupListSenderEmailAddress = 10195,

        HelpdeskSenderEmailAddress = 10177,

        SignatureMailSender = 10258,

        AllowedEmails = 10184,

        InsertHelpdeskToCustomerAssetTimesFromTicketText = 10121,

        HelpdeskToCustomerAssetGroupTimersByType = 10122,

        HelpdeskToCustomerAssetGroupTimersByTypeText = 10123,

        TimerBillingReceiptKind = 10124,

        DunningEmailSubject = 10125,

        DunningEmailBody = 10126,

        /// <summary>
        /// Fee level n has ID 10126 + n, so level 3 is 10129; the next value, 10130, already
        /// belongs to DunningDefaultInterest.
        /// </summary>
        DunningLevel1Fees = 10127,

        DunningLevel2Fees = 10128,

        DunningLevel3Fees = 10129,

        DunningDefaultInterest = 10130,

        OposEmailSubject = 10131,

        OposEmailBody = 10132,

        DunningAdviserEmailSubject = 10135,

        DunningAdviserEmailBody = 10136,

        SendWebFormLinkToCustomer = 10133,

        WebFormLinkExpirationInMinutes = 10150,

        DefaultAddressContactI3DForInternalTickets = 10134,

        UpdateAvailableNotificationKind = 10137,

        UpdateAvailableNotificationEmployees = 10138,

        TimerBillingAlternativeArticleText = 10139,

        NewHelpdeskExplicitBranchSelection = 10151,

        NewHelpdeskMarkAsInternal = 10152,

        AuditHelpdeskAttachmentSetting = 10154,

        ContractArticleSettings = 10155,

        DisplayNonCalculatedTimesForTicketsDialog = 10313,

        CTimeUrl = 10163,

        CTimeAppGuid = 10164,

        CTimeCompanyGuid = 10165,

        CTimeStartDate = 10166,

        CTimeSyncIsActive = 10167,

        BradefenNotificationsDeleteAutomatically = 10170,

        BradefenNotificationsDeleteAfterXTime = 10171,

        /// <summary>
        /// One tracking switch per document kind, 10172 to 10176: offer, order, delivery list,
        /// invoice and helpdesk.
        /// </summary>
        MailTrackingOffer = 10172,

        MailTrackingOrder = 10173,

        MailTrackingDeliveryList = 10174,

        MailTrackingInvoice = 10175,

        MailTrackingHelpdesk = 10176,

        IsChecklistConverted = 10181,

        WarnWhenClosingInvoiceAndPdfWasNotCreated = 10182,

        WarnWhenClosingCreditVoucherAndPdfWasNotCreated = 10183,

        SendEmailOnlyWhenFullyCommissioned = 10185,

        SmsGateWayActive = 10186,

        SmsGateWay = 10187,

        SmsGateWayPrefix = 10188,

        BradefenSystemUser = 10190,

        DeliveryListReminderDays = 10191,

        PlmAutomaticImportDate = 10192,

        HelpdeskTimerBreakTimeFormat = 10198,

        TimerBillingTimerFromOrderTakePriceFromOrder = 10199,

        DocSyncActiveBradefenObjectKinds = 10200,

        ReceiptAdditionalTextIsRequired = 10201,

        ReceiverAddStreetForPostbox = 10202,

        HelpdeskTimeRecordingIsTypeRequired = 10203,

        HelpdeskTimeRecordingIsContractRequired = 10204,

        HelpdeskTimeRecordingIsArticleRequired = 10205,

        TimerBillingNeverSetOrderQuantityToZero = 10206,

        RmaTicketShortTextTemplate = 10207,

        RmaTicketDescriptionTemplate = 10208,

        ShowContractSelectionNewRma = 10209,

        TimerBillingExtendedCostCarrierLogic = 10211,

        GlobalReceiptProvisionSchemaI3D = 10212,

        CanSeeTicketsSBO = 10217,

        CustomerApprovelEnabledSBO = 10218,

        TicketsVisibleFromDateSBO = 10219,

        BradefenNexusUrl = 10222,

        TicketArticleWorkItemChangedUserInteraction = 10223,

        InsertSalutationByContractBilling = 10224,

        /// <summary>
        /// One flag per receipt kind in the fixed order offers, orders, delivery lists, invoices,
        /// contracts (10229 to 10233). The ReceiptEmailRequired set repeats this order at 10235 to
        /// 10239, six higher because GfkDirectory holds 10234; for invoices the IDs are 10232 and
        /// 10238.
        /// </summary>
        ReceiptUserStateRequiredInOffers = 10229,

        ReceiptUserStateRequiredInOrders = 10230,

        ReceiptUserStateRequiredInDeliveryLists = 10231,

        ReceiptUserStateRequiredInInvoices = 10232,

        ReceiptUserStateRequiredInContracts = 10233,

        ReceiptEmailRequiredInOffers = 10235,

        ReceiptEmailRequiredInOrders = 10236,

        ReceiptEmailRequiredInDeliveryLists = 10237,

        ReceiptEmailRequiredInInvoices = 10238,

        ReceiptEmailRequiredInContracts = 10239,

        TimerBillingArticleWorkItemPartListArticleI3D = 10240,

        TimerBillingArticleWorkItemBalanceArticleI3D = 10241,

        SupplierAssetToDoEditorType = 10250,

        GraphAppId = 10253,

        GraphAppTenant = 10254,

        GraphAppSecret = 10255,

        GraphFallbackSenderEmail = 10256,

        /// <summary>
        /// From here to 10300 each document kind gets six consecutive IDs: Salutation, ReportInfo,
        /// Signature, Conclusion, SelectedEmployeesForSign, SignExpiredDateCount. The kinds run
        /// Offer, Order, DeliveryList, PickUpList, Invoice, CreditVoucher, Contract, and kind index
        /// k starts at 10259 + 6k; for Invoice, k = 4, so it starts at 10283 and its
        /// SignExpiredDateCount is 10288.
        /// </summary>
        OfferSalutationPartI3D = 10259,

        OfferReportInfoI3D = 10260,

        OfferSignaturePartI3D = 10261,

        OfferConclusionPartI3D = 10262,

        OfferSelectedEmployeesForSign = 10263,

        OfferSignExpiredDateCount = 10264,

        OrderSalutationPartI3D = 10265,

        OrderReportInfoI3D = 10266,

        OrderSignaturePartI3D = 10267,

        OrderConclusionPartI3D = 10268,

        OrderSelectedEmployeesForSign = 10269,

        OrderSignExpiredDateCount = 10270,

        DeliveryListSalutationPartI3D = 10271,

        DeliveryListReportInfoI3D = 10272,

        DeliveryListSignaturePartI3D = 10273,

        DeliveryListConclusionPartI3D = 10274,

        DeliveryListSelectedEmployeesForSign = 10275,

        DeliveryListSignExpiredDateCount = 10276,

        PickUpListSalutationPartI3D = 10277,

        PickUpListReportInfoI3D = 10278,

        PickUpListSignaturePartI3D = 10279,

        PickUpListConclusionPartI3D = 10280,

        PickUpListSelectedEmployeesForSign = 10281,

        PickUpListSignExpiredDateCount = 10282,

        InvoiceSalutationPartI3D = 10283,

        InvoiceReportInfoI3D = 10284,

        InvoiceSignaturePartI3D = 10285,

        InvoiceConclusionPartI3D = 10286,

        InvoiceSelectedEmployeesForSign = 10287,

        InvoiceSignExpiredDateCount = 10288,

        CreditVoucherSalutationPartI3D = 10289,

        CreditVoucherReportInfoI3D = 10290,

        CreditVoucherSignaturePartI3D = 10291,

        CreditVoucherConclusionPartI3D = 10292,

        CreditVoucherSelectedEmployeesForSign = 10293,

        CreditVoucherSignExpiredDateCount = 10294,

        ContractSalutationPartI3D = 10295,

        ContractReportInfoI3D = 10296,

        ContractSignaturePartI3D = 10297,

        ContractConclusionPartI3D = 10298,

        ContractSelectedEmployeesForSign = 10299,

        ContractSignExpiredDateCount = 10300,

        WebCartDistributorI3DForAdditionalData = 10301,

        WebCartCartOrderedEmailSender = 10305,

        WebCartCartOrderedInternalEmailReceiver = 10306,

        /// <summary>
        /// Obsolete without a message: uses still compile with the default obsolete warning, and
        /// 10310 stays assigned.
        /// </summary>
        [Obsolete]
        WebCartWelcomeMessage = 10310,

        AppointementsForTicketsCustomSubject = 10307,

        AppointementsForTicketsEmailBody = 10308,

        OpenAIApiKey = 10314,

        SupremoToken = 10315,

        /// <summary>
        /// Takes 10318; 10311 to 10317 appear in other groups of the list, so scanning only this
        /// end would not show which 103xx IDs are taken.
        /// </summary>
        DatabaseType = 10318,

        /// <summary>
        /// A separate block, 50420 to 50422, well above 50038, where the other 50000-range members
        /// end.
        /// </summary>
        BradefenCustomerSyncEnabled = 50420,

        LastBradefenCustomerSyncDate = 50421,

        RiverSuiteOnlineBaseAddress = 50422,

        // Used by callers, with no value anywhere in the tree: guessed values from 100800 on, above every other member.
        UseLegacyMode = 100800, WinGetSyncDate, RmmDefaultAppUserI3D, UpdatePolicyDefaultAppUser, CRMInvoiceMailSubject, CRMInvoiceMailText, CRMQuotationMailSubject, CRMQuotationMailText,
        /// <summary>
        /// Implicit numbering continues from UseLegacyMode: the eight names above take 100800 to
        /// 100807, so CRMPurchaseOrderMailSubject here is 100808 and
        /// EmailReminderSubjectAcceptanceHeader is 100812.
        /// </summary>
        CRMPurchaseOrderMailSubject, CRMPurchaseOrderMailText, EmailReminderSubjectDelegationHeader, EmailReminderSubjectResubmissionHeader, EmailReminderSubjectAcceptanceHeader,
        /// <summary>
        /// EmailReminderSubjectEndOfDelegationHeader is 100813 and SecDispatchKeyPassword, the
        /// last, is 100820. Inserting or moving a name in these three lines shifts every later
        /// value by one; up to 29 more can be appended below 100850, but a 30th would equal
        /// UseCustomerAdministrationWithBradefen without a compiler error.
        /// </summary>
        EmailReminderSubjectEndOfDelegationHeader, EmailReminderSubjectDelegationForChangeHeader, EGISValPasswordSF, SecDispatchKeyValue, COPValPassword, EGISValPassword, EDIValPassword, SecDispatchKeyPassword,

        // Whether customers are administered with bradefen: no value in the tree, chosen here apart from the list above.
        UseCustomerAdministrationWithBradefen = 100850
    }
}
