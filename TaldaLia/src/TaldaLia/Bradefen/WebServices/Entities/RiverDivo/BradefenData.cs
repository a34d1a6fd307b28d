/*
 * Declares serializable enums for a web-service contract: object kinds with fixed numeric codes,
 * directory reference kinds, a combinable set of required document types, a mapping rule type,
 * ticket pattern types, self-care form field types, and where and how self-care form scripts run.
 * Every enum has [DataContract] and every member has [EnumMember] with no Value, so
 * DataContractSerializer writes and reads members by their declared names. A number with no named
 * member therefore cannot be serialized. Description attributes add mostly German display labels
 * that take no part in serialization. RmaArticle and RMA share the label RMA, so the label alone
 * does not pick one of them.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
	/// <summary>
	/// Teilt den bradefen mit, welcher Objekttyp verknüpft werden soll
	/// </summary>
	[DataContract]
	public enum BradefenConnectionBradefenObjectKindNumeric
	{
		/// <summary>
		/// Unknown is 0, which is also the default of an unset field of this type, so such a field
		/// serializes as Unknown rather than as a number with no name.
		/// </summary>
		[EnumMember]
		Unknown = 0,
		/// <summary>
		/// Description only supplies a display label. Members without it, such as Company or
		/// Branch, have no label here, and code that reads labels must allow for that.
		/// </summary>
		[EnumMember]
		[Description("Angebot")]
		OfferClass = 1,
		[EnumMember]
		[Description("Auftrag")]
		OrderClass = 2,
		[EnumMember]
		[Description("Lieferschein")]
		DeliveryListClass = 3,
		[EnumMember]
		[Description("Rechnung")]
		InvoiceClass = 4,
		/// <summary>
		/// Values are set explicitly and do not follow list order: Company 53 sits between
		/// InvoiceClass 4 and Branch 124, and PickupListClass 5 and CreditVoucherClass 6 come
		/// later. A new member needs a number not already used, because two members sharing one
		/// value could not be told apart after a cast from int.
		/// </summary>
		[EnumMember]
		Company = 53,
		[EnumMember]
		Branch = 124,
		[EnumMember]
		Webaccount = 131,
		[EnumMember]
		CustomerClass = 5000012,
		[EnumMember]
		ContactClass = 5000225,
		[Description("Windows Geräte")]
		[EnumMember]
		AssetManagementDeviceClass = 5101330,
		[EnumMember]
		AssetManagementApplicationClass = 5101340,
		[EnumMember]
		DocumentationWizard = 5101350,
		[EnumMember]
		DocumentationWizardActiveDirectory = 5101360,
		/// <summary>
		/// Abholschein
		/// </summary>
		[Description("Abholschein")]
		[EnumMember]
		PickupListClass = 5,
		/// <summary>
		/// Gutschrift
		/// </summary>
		[Description("Gutschrift")]
		[EnumMember]
		CreditVoucherClass = 6,
		/// <summary>
		/// Values fall into separate bands, for example 4000056 here, 5101370 next and 6000002
		/// further down, so the order of the list gives no hint about the next free number in a
		/// band.
		/// </summary>
		[EnumMember]
		HelpdeskTimerClass = 4000056,
		[EnumMember]
		TaskManagementClass = 5101370,
		[EnumMember]
		DocumentationWizardBackupAndRestore = 5101380,
		[EnumMember]
		DocumentationWizardCustomerInformation = 5101390,
		[EnumMember]
		DocumentationWizardMachine = 5101400,
		[EnumMember]
		DocumentationWizardMail = 5101410,
		[EnumMember]
		DocumentationWizardNetworkComponent = 5101420,
		[EnumMember]
		DocumentationWizardNetworkStructure = 5101430,
		[EnumMember]
		CRMActivityClass = 6000002,
		[EnumMember]
		HelpdeskClass = 10,
		/// <summary>
		/// Vertrag
		/// </summary>
		[Description("Vertrag")]
		[EnumMember]
		ContractClass = 22,
		/// <summary>
		/// Vertragsart
		/// </summary>
		[Description("Vertragsart")]
		[EnumMember]
		ContractKindClass = 86,
		[EnumMember]
		MasterDataListClass = 25,
		[EnumMember]
		EmployeeClass = 215,
		[EnumMember]
		HelpdeskSolutionClass = 4000110,
		[EnumMember]
		ContactPerson = 19,
		[EnumMember]
		Creditor = 20,
		[EnumMember]
		CreditorContactPerson = 21,
		/// <summary>
		/// Rücksendeaktion
		/// </summary>
		[Description("RMA")]
		[EnumMember]
		RmaArticle = 40,
		/// <summary>
		/// From here the AssetManagement members mostly count up by one from 7600000. Some numbers
		/// in that run, such as 7600003, 7600011 and 7600025, belong to no member.
		/// </summary>
		[Description("SNMP Geräte")]
		[EnumMember]
		AssetManagementSNMPDevices = 7600000,
		[EnumMember]
		AssetManagementSNMPV3Devices = 7600001,
		[EnumMember]
		AssetManagementSQLServer = 7600002,
		[EnumMember]
		AssetManagementIISServer = 7600004,
		[EnumMember]
		AssetManagementVMWareHosts = 7600005,
		[EnumMember]
		AssetManagementDHCPServer = 7600006,
		[EnumMember]
		AssetManagementDNSServer = 7600007,
		[EnumMember]
		AssetManagementSQLInstance = 7600008,
		[EnumMember]
		AssetManagementSQLDatabase = 7600009,
		[EnumMember]
		AssetManagementService = 7600010,
		[EnumMember]
		AssetManagementVMWareMachine = 7600012,
		[EnumMember]
		Article = 9,
		[EnumMember]
		SecondaryMaterialGroup = 136,
		[EnumMember]
		MaterialGroup = 70,
		[EnumMember]
		ValueAddedTax = 169,
		[EnumMember]
		Country = 5002720,
		[EnumMember]
		AssetManagementActiveDirectoryBuiltInDomain = 7600013,
		[EnumMember]
		AssetManagementActiveDirectoryComputer = 7600014,
		[EnumMember]
		AssetManagementActiveDirectoryContact = 7600015,
		[EnumMember]
		AssetManagementActiveDirectoryForeignSecurityPrincipal = 7600016,
		[EnumMember]
		AssetManagementActiveDirectoryGroup = 7600017,
		[EnumMember]
		AssetManagementActiveDirectoryInetOrgPerson = 7600018,
		[EnumMember]
		AssetManagementActiveDirectoryUser = 7600019,
		[EnumMember]
		AssetManagementActiveDirectoryVolume = 7600020,
		[EnumMember]
		AssetManagementOperatingSystem = 7600021,
		[EnumMember]
		AssetManagementPatch = 7600022,
		[EnumMember]
		AssetManagementBackupJob = 7600023,
		[EnumMember]
		AssetManagementDHCPFilterRecord = 7600024,
		[EnumMember]
		AssetManagementDHCPServerSubnetInfo = 7600026,
		[EnumMember]
		AssetManagementDHCPServerSubnetIPRange = 7600027,
		[EnumMember]
		AssetManagementDHCPServerSubnetLeaseInfo = 7600028,
		[EnumMember]
		AssetManagementDHCPServerSubnetOption = 7600029,
		[EnumMember]
		AssetManagementDHCPServerSubnetReservationsHostInfo = 7600030,
		[EnumMember]
		AssetManagementDNSServerSetting = 7600031,
		[EnumMember]
		AssetManagementDNSStatistic = 7600032,
		[EnumMember]
		AssetManagementDNSZone = 7600033,
		[EnumMember]
		AssetManagementDriver = 7600034,
		[EnumMember]
		AssetManagementExMailbox = 7600035,
		[EnumMember]
		AssetManagementExMailboxDatabase = 7600036,
		[EnumMember]
		AssetManagementExMailboxFolderStatistic = 7600037,
		[EnumMember]
		AssetManagementExMailboxPermission = 7600038,
		[EnumMember]
		AssetManagementExMailboxStatistic = 7600039,
		[EnumMember]
		AssetManagementExServer = 7600040,
		[EnumMember]
		AssetManagementHyperVisorComputerSystem = 7600041,
		[EnumMember]
		AssetManagementHyperVisorMemory = 7600042,
		[EnumMember]
		AssetManagementHyperVisorPortDetail = 7600043,
		[EnumMember]
		AssetManagementHyperVisorProcessor = 7600044,
		[EnumMember]
		AssetManagementHyperVisorSystemService = 7600045,
		[EnumMember]
		AssetManagementHyperVisorSystemServiceSetting = 7600046,
		[EnumMember]
		AssetManagementHyperVisorVirtualSwitch = 7600047,
		[EnumMember]
		AssetManagementHyperVisorVirtualSystemSetting = 7600048,
		[EnumMember]
		AssetManagementIISWebsite = 7600049,
		[EnumMember]
		AssetManagementIISWebsiteFilter = 7600050,
		[EnumMember]
		AssetManagementLogicalDevice = 7600051,
		[EnumMember]
		AssetManagementMappedDrive = 7600052,
		[EnumMember]
		AssetManagementMemory = 7600053,
		[EnumMember]
		AssetManagementMotherboard = 7600054,
		[EnumMember]
		AssetManagementNetworkAdapter = 7600055,
		[EnumMember]
		AssetManagementPhysicalDrive = 7600056,
		[EnumMember]
		AssetManagementProcessor = 7600057,
		[EnumMember]
		AssetManagementCustomDeviceCategory = 7600058,
		[EnumMember]
		AssetManagementCustomInventory = 7600059,
		/// <summary>
		/// The position kinds lie in the 5100000 band next to MasterDataPos 5100000 but are not in
		/// numeric order: InvoicePos 5100870 is listed after PickupListPos 5100920.
		/// </summary>
		[EnumMember]
		OfferPos = 5100830,
		[EnumMember]
		OrderPos = 5100840,
		[EnumMember]
		DeliveryListPos = 5100880,
		[EnumMember]
		PickupListPos = 5100920,
		[EnumMember]
		InvoicePos = 5100870,
		[EnumMember]
		CreditVoucherPos = 5100910,
		[EnumMember]
		MasterDataPos = 5100000,
		/// <summary>
		/// SupplierOffer 15 and the supplier documents that follow go back to small numbers (7, 8,
		/// 18, 148) between large ones, which shows again that position and value are unrelated.
		/// </summary>
		[EnumMember]
		SupplierOffer = 15,
		/// <summary>
		/// Bestellung
		/// </summary>
		[Description("Bestellung")]
		[EnumMember]
		SupplierOrder = 7,
		/// <summary>
		/// Wareneingang
		/// </summary>
		[Description("Wareneingang")]
		[EnumMember]
		SupplierDeliveryList = 8,
		/// <summary>
		/// Rechnungseingang
		/// </summary>
		[Description("WE-Kalkulation")]
		[EnumMember]
		SupplierInvoice = 18,
		/// <summary>
		/// Lieferanten Gutschrift
		/// </summary>
		[Description("Li.-Gutschrift")]
		[EnumMember]
		SupplierCreditVoucher = 148,
		[EnumMember]
		HotlineCustom = 7600060,
		[EnumMember]
		HotlineCustomCategory = 7600061,
		[EnumMember]
		AssetManagementMonitor = 7600062,
		[EnumMember]
		AssetManagementADOrganizationalUnit = 7600063,
		[EnumMember]
		AssetManagementStartupProgram = 7600064,
		[EnumMember]
		ArticleEditManagementHeader = 7600065,
		[EnumMember]
		AssetManagementSnmpArpAppCaches = 7600066,
		[EnumMember]
		AssetManagementSnmpArpRoutings = 7600067,
		[EnumMember]
		AssetManagementSnmpArpNetworkMapDeviceDetails = 7600068,
		[EnumMember]
		LicenseCustom = 7600069,
		[EnumMember]
		LicenseCustomCategory = 7600070,
		[EnumMember]
		Account = 7600071,
		[EnumMember]
		AccountActivity = 7600072,
		[EnumMember]
		TicketProcessTemplateFolder = 7600073,
		[EnumMember]
		Customer = 12,
		[EnumMember]
		AccountAddressContactPerson = 7600074,
		[EnumMember]
		Campaign = 7600075,
		[EnumMember]
		CrmProject = 5002760,
		[EnumMember]
		SurveyFolder = 7600076,
		[EnumMember]
		MailScannerProcess = 7600077,
		[EnumMember]
		PasswordManager = 7600078,
		[EnumMember]
		CampaignProcess = 7600079,
		[EnumMember]
		TaskProcess = 7600080,
		[EnumMember]
		AssetManagementDalrotiaDeviceInformation = 7600081,
		[EnumMember]
		Checklist = 7600082,
		[EnumMember]
		ArrivalSchedule = 7600083,
		[EnumMember]
		DepartureSchedule = 7600084,
		[EnumMember]
		OrderProcessingContract = 7600085,
		[EnumMember]
		AccountContact = 7600086,
		[EnumMember]
		ContactManagementContact = 5100370,
		[EnumMember]
		SepaContract = 7600087,
		[EnumMember]
		PhoneCall = 7600088,
		[EnumMember]
		Chat = 7600089,
		[EnumMember]
		DocumentationPage = 7600090,
		[EnumMember]
		SelfCareFormField = 7600091,
		[EnumMember]
		AccountProduct = 7600092,
		[EnumMember]
		TicketPattern = 7600093,
		[EnumMember]
		SwitzerlandSettings = 7600094,
		[EnumMember]
		CTimeConnector = 7600095,
		[EnumMember]
		SelfCareFormScripts = 7600096,
		/// <summary>
		/// Member names are the serialized form, so Maintenace, like every other name, must stay
		/// exactly as written. Renaming it changes what is sent and what incoming data is matched
		/// against.
		/// </summary>
		[EnumMember]
		Maintenace = 11,
		[EnumMember]
		User = 14,
		[EnumMember]
		Service = 16,
		[EnumMember]
		ExternalArtikelImport = 58,
		[EnumMember]
		VacationScheduling = 5100540,
		[EnumMember]
		EscalationServer = 7600097,
		[EnumMember]
		Dunning = 7600098,
		[EnumMember]
		MyDay = 7600099,
		[EnumMember]
		HelpdeskSBO = 7600100,
		[EnumMember]
		OPOS = 7600101,
		[EnumMember]
		SelfCareForm = 7600102,
		[EnumMember]
		OrderProposal = 7600103,
		[EnumMember]
		CustomerReceipts = 7600104,
		[EnumMember]
		SupplierReceipts = 7600105,
		[EnumMember]
		CustomerReceiptDunning = 7600106,
		[EnumMember]
		CustomerReceiptHelpdesk = 7600107,
		[EnumMember]
		Mailing = 7600108,
		[EnumMember]
		Weblinks = 7600109,
		[EnumMember]
		OnlineAppointment = 7600110,
		[EnumMember]
		AssetManagementNetworkDevice = 7600111,
		[EnumMember]
		AssetManagementSwitch = 7600112,
		[EnumMember]
		OutlookMailTemplate = 7600113,
		[EnumMember]
		AccountContract = 7600114,
		[EnumMember]
		Survey = 7600115,
		[EnumMember]
		SelfCareFormLink = 7600116,
		[EnumMember]
		DeliveryServiceMailTemplates = 7600117,
		[EnumMember]
		ProjectHelpdesk = 7600118,
		[EnumMember]
		PLM = 7600119,
		[EnumMember]
		ScheduleClass = 7600120,
		[EnumMember]
		CampaignPhaseAction = 7600121,
		[EnumMember]
		TicketProject = 7600122,
		[EnumMember]
		TicketProjectTask = 7600123,
		[EnumMember]
		TwoFactorAuth = 7600124,
		/// <summary>
		/// The label is free text. Serialization still uses the name EweTelApi, so the label can
		/// change without affecting the wire format.
		/// </summary>
		[Description("Ewe-Tel Ticket Schnittstelle")]
		[EnumMember]
		EweTelApi = 7600125,
		[EnumMember]
		WebOffer = 7600126,
		/// <summary>
		/// Rücksendeaktion
		/// </summary>
		[Description("RMA")]
		[EnumMember]
		RMA = 7600127,
		[EnumMember]
		AccountNotification = 7600128,
		[EnumMember]
		GfkExport = 7600129,
		[EnumMember]
		MonCheck = 7600130,
		[EnumMember]
		DeviceUpdatePolicy = 7600131,
		[EnumMember]
		DeployableJob = 7600132,
		[EnumMember]
		DocumentSigning = 7600133,
		/// <summary>
		/// The ActivityFeed members run from 7600134 to 7600140 in steps of one, each with a short
		/// German label. 7600141 is not used, and VideoPortal continues at 7600142.
		/// </summary>
		[Description("Gerät")]
		[EnumMember]
		ActivityFeedDevice = 7600134,
		[Description("Check")]
		[EnumMember]
		ActivityFeedCheck = 7600135,
		[Description("Kunde")]
		[EnumMember]
		ActivityFeedCustomer = 7600136,
		[Description("Deployment Job")]
		[EnumMember]
		ActivityFeedDeployableJob = 7600137,
		[Description("Direct Now")]
		[EnumMember]
		ActivityFeedDirectNowSession = 7600138,
		[Description("Standort")]
		[EnumMember]
		ActivityFeedCustomerSite = 7600139,
		[Description("Einstellungen")]
		[EnumMember]
		ActivityFeedSettings = 7600140,
		[EnumMember]
		VideoPortal = 7600142,
		[EnumMember]
		ReceiptCart = 7600143,
		[EnumMember]
		RMACustomer = 7600144,
		[EnumMember]
		RMACreditor = 7600145,
		[EnumMember]
		DocumentSigningCustomerReceipts = 7600146,
		/// <summary>
		/// NetworkDiscovery holds 7600147, the largest value in this enum.
		/// </summary>
		[EnumMember]
		NetworkDiscovery = 7600147
	}
	/// <summary>
	/// No values are given, so the numbers follow declaration order, from RootDirI3D 0 to
	/// PublicSBODirI3D 59. Inserting, removing or reordering members shifts the number of every
	/// later member. Serialization by name is unaffected, but any stored number is not.
	/// </summary>
	[DataContract]
	public enum BradefenConnectionDirectoryReferenceKind
	{
		[EnumMember]
		RootDirI3D,
		[EnumMember]
		EmergencyPlanDirI3D,
		[EnumMember]
		DocumentationDirI3D,
		[EnumMember]
		HelpdeskDirI3D,
		[EnumMember]
		SupportDirI3D,
		[EnumMember]
		SolutionsDirI3D,
		[EnumMember]
		TemplatesDirI3D,
		[EnumMember]
		CustomerDocumentationTemplateDirI3D,
		[EnumMember]
		ReceiptsTemplatesDirI3D,
		[EnumMember]
		OfferProjectsDirI3D,
		[EnumMember]
		TableOfContentsDirI3D,
		[EnumMember]
		SpreadsheetDirI3D,
		[EnumMember]
		CoverSheetDirI3D,
		[EnumMember]
		TextsDirI3D,
		[EnumMember]
		PdfFileDirI3D,
		[EnumMember]
		TechnicianCheckListDirI3D,
		[EnumMember]
		ArticleDirI3D,
		[EnumMember]
		AccountsRootDirI3D,
		[EnumMember]
		MailDirI3D,
		[EnumMember]
		ActivityRootDirI3D,
		[EnumMember]
		CampaignRootDirI3D,
		[EnumMember]
		ProjectsDirI3D,
		[EnumMember]
		SuppliersRootDirI3D,
		[EnumMember]
		ChecklistDirI3D,
		[EnumMember]
		DsgvoDirI3D,
		[EnumMember]
		SupplierOrderOrderConfirmationsDirI3D,
		[EnumMember]
		SupplierOrderProofOfDeliveriesDirI3D,
		[EnumMember]
		SupplierOrderInvoicesDirI3D,
		[EnumMember]
		SupplierOrderLicensesDirI3D,
		[EnumMember]
		NotAssignedReceiptMailsDirI3D,
		[EnumMember]
		SupplierOrderOtherDocumentsDirI3D,
		/// <summary>
		/// By position this is 31. The member name has no I3D suffix, and that exact name is what
		/// gets serialized.
		/// </summary>
		[EnumMember]
		SepaContractDir,
		[EnumMember]
		ChatRootDirI3D,
		[EnumMember]
		ChatDirI3D,
		[EnumMember]
		ZenvirixTelephonyRootDirI3D,
		[EnumMember]
		ChecklistTemplatesDirI3D,
		[EnumMember]
		ContractRootDirI3D,
		[EnumMember]
		DeviceRootDirI3D,
		[EnumMember]
		DeviceClassDirI3D,
		[EnumMember]
		DeviceDirI3D,
		[EnumMember]
		CustomDeviceClassDirI3D,
		[EnumMember]
		CustomDeviceDirI3D,
		[EnumMember]
		SNMPDeviceClassDirI3D,
		[EnumMember]
		SNMPDeviceDirI3D,
		[EnumMember]
		VMDeviceClassDirI3D,
		[EnumMember]
		VMDeviceDirI3D,
		[EnumMember]
		HyperVDeviceClassDirI3D,
		[EnumMember]
		HyperVDeviceDirI3D,
		[EnumMember]
		SQLDeviceClassDirI3D,
		[EnumMember]
		SQLDeviceDirI3D,
		[EnumMember]
		ExchangeDeviceClassDirI3D,
		[EnumMember]
		ExchangeDeviceDirI3D,
		/// <summary>
		/// The lower-case d is part of the member name and so part of the serialized value. By
		/// position this is 52.
		/// </summary>
		[EnumMember]
		IISDeviceClassDirI3d,
		[EnumMember]
		IISDeviceDirI3D,
		[EnumMember]
		DNSDeviceClassDirI3D,
		[EnumMember]
		DNSDeviceDirI3D,
		[EnumMember]
		DHCPDeviceClassDirI3D,
		[EnumMember]
		DHCPDeviceDirI3D,
		[EnumMember]
		TicketProjectDirI3D,
		[EnumMember]
		PublicSBODirI3D
	}
	/// <summary>
	/// The members are powers of two, so several can be combined in one value: Eventlog |
	/// Processdump is 1 + 4 = 5. DataContractSerializer writes a combination as a space-separated
	/// list of member names. Any combination of these four flags can be serialized.
	/// </summary>
	[Flags]
	[DataContract]
	public enum BradefenConnectionRequiredDocumentTypes
	{
		/// <summary>
		/// None is 0 and means no documents. HasFlag(None) is true for every value, so testing for
		/// an empty set has to compare against None directly.
		/// </summary>
		[EnumMember]
		None = 0,
		/// <summary>
		/// Labels belong to single flags only. A combined value such as Servicelist |
		/// EnvironmentData = 10 has no label of its own and must be labelled flag by flag.
		/// </summary>
		[Description("Eventlog")]
		[EnumMember]
		Eventlog = 1,
		[Description("Dienstliste")]
		[EnumMember]
		Servicelist = 2,
		[Description("Prozessliste")]
		[EnumMember]
		Processdump = 4,
		[Description("Umgebungsparameter")]
		[EnumMember]
		EnvironmentData = 8
	}
	/// <summary>
	/// None is 0 by position and Exclude is set to 3. No member has 1 or 2, so an int of 1 or 2
	/// cast to this type has no name and cannot be serialized.
	/// </summary>
	[DataContract]
	public enum BradefenConnectionMappingRuleType
	{
		[EnumMember]
		None,
		[EnumMember]
		Exclude = 3
	}
	/// <summary>
	/// Numbering starts at 1 and no member has 0. A field of this type left at its default
	/// therefore holds 0, which has no name to serialize.
	/// </summary>
	[DataContract]
	public enum BradefenConnectionTicketPatternType
	{
		[EnumMember]
		ForCustomers = 1,
		[EnumMember]
		PublicWebForm = 2,
		[EnumMember]
		Internal = 3,
		[EnumMember]
		ServiceArticle = 4,
		[EnumMember]
		Receipt = 5
	}
	/// <summary>
	/// Values follow declaration order, from Checkbox 0 to HtmlField 20; for example, Text is 7 and
	/// Combobox is 16. Inserting a member before the end shifts every later number. Checkbox is
	/// also what an unset field holds.
	/// </summary>
	[DataContract]
	public enum BradefenConnectionSelfCareFormFieldType
	{
		[Description("Checkbox")]
		[EnumMember]
		Checkbox,
		[Description("Datum")]
		[EnumMember]
		Date,
		[Description("E-Mail")]
		[EnumMember]
		Email,
		[Description("Ganzzahl")]
		[EnumMember]
		Integer,
		[Description("Dezimalzahl")]
		[EnumMember]
		Decimal,
		[Description("Passwort")]
		[EnumMember]
		Password,
		[Description("Telefonnummer")]
		[EnumMember]
		Tel,
		[Description("Textfeld")]
		[EnumMember]
		Text,
		[Description("Textbereich")]
		[EnumMember]
		Textarea,
		[Description("Zeit")]
		[EnumMember]
		Time,
		[Description("Datei")]
		[EnumMember]
		SingleFile,
		[Description("Dateien")]
		[EnumMember]
		MultipleFiles,
		/// <summary>
		/// RiverServers through RiverADUsersByOU take 12 to 15 by position. Their labels are
		/// display text only and do not change what is serialized.
		/// </summary>
		[Description("Server")]
		[EnumMember]
		RiverServers,
		[Description("Workstations")]
		[EnumMember]
		RiverWorkstation,
		[Description("SNMP")]
		[EnumMember]
		RiverSNMP,
		[Description("AD Users by OU")]
		[EnumMember]
		RiverADUsersByOU,
		[Description("Combobox")]
		[EnumMember]
		Combobox,
		[Description("Artikelsuche mit Seriennummer")]
		[EnumMember]
		SearchArticleBySerialNumber,
		[Description("Ansprechpartnerbearbeitung")]
		[EnumMember]
		AddressContacts,
		[Description("Ansprechpartnerauswahl")]
		[EnumMember]
		AddressContactSelection,
		[Description("HTML-Feld")]
		[EnumMember]
		HtmlField
	}
	/// <summary>
	/// By position, LocalClient is 0, OwnDomain 1 and CustomerDomain 2, so an unset field means
	/// LocalClient.
	/// </summary>
	[DataContract]
	public enum BradefenConnectionSelfCareFormScriptExecuteAs
	{
		[EnumMember]
		LocalClient,
		[EnumMember]
		OwnDomain,
		[EnumMember]
		CustomerDomain
	}
	/// <summary>
	/// PowerShellScript is the only member and has value 0, so it is also the default of any unset
	/// field of this type.
	/// </summary>
	[DataContract]
	public enum BradefenConnectionSelfCareFormScriptKind
	{
		[EnumMember]
		PowerShellScript
	}
}
