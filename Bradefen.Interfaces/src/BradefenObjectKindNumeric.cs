/*
 * Assigns a fixed integer code to each kind of business object, from receipts and master data
 * through asset management, helpdesk and activity feed objects. Members are declared out of
 * numeric order and the codes are sparse, so a member's code can be read only from its own value.
 * Some members carry a German display text through the System.ComponentModel Description
 * attribute. A block near the end adds second names for receipt kinds, so those pairs share one
 * value. The final members count up implicitly from Invoices = 7600900 to MailForwardingJob =
 * 7600905.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces
{
	public enum BradefenObjectKindNumeric
	{
		/// <summary>
		/// Unknown is 0, so an unset or default value reads as Unknown.
		/// </summary>
		Unknown = 0,

		/// <summary>
		/// Receipt kinds use small codes: 1 to 8, plus 15, 18 and 148 on the supplier side. Several
		/// of them get a second name in the alias block further down.
		/// </summary>
		[Description("Angebot")]
		OfferClass = 1,

		[Description("Auftrag")]
		OrderClass = 2,

		[Description("Lieferschein")]
		DeliveryListClass = 3,

		[Description("Rechnung")]
		InvoiceClass = 4,
		Company = 53,

		Branch = 124,

		Webaccount = 131,
		/// <summary>
		/// CustomerClass (5000012) is a separate code from Customer (12) and Account (7600071).
		/// </summary>
		CustomerClass = 5000012,
		ContactClass = 5000225,

		/// <summary>
		/// Device, application and documentation wizard members sit at 5101330 to 5101430, apart
		/// from the 7600000 range that most asset management members use.
		/// </summary>
		[Description("Windows Geräte")]
		AssetManagementDeviceClass = 5101330,


		AssetManagementApplicationClass = 5101340,
		DocumentationWizard = 5101350,
		DocumentationWizardActiveDirectory = 5101360,


		/// <summary>
		/// PickupListClass fills code 5 between InvoiceClass (4) and CreditVoucherClass (6), even
		/// though it is declared far below them. Enum.GetValues still returns the members in value
		/// order.
		/// </summary>
		[Description("Abholschein")]
		PickupListClass = 5,

		[Description("Gutschrift")]
		CreditVoucherClass = 6,
		HelpdeskTimerClass = 4000056,
		TaskManagementClass = 5101370,
		DocumentationWizardBackupAndRestore = 5101380,
		DocumentationWizardCustomerInformation = 5101390,
		DocumentationWizardMachine = 5101400,
		DocumentationWizardMail = 5101410,
		DocumentationWizardNetworkComponent = 5101420,
		DocumentationWizardNetworkStructure = 5101430,
		CRMActivityClass = 6000002,
		HelpdeskClass = 10,

		[Description("Vertrag")]
		ContractClass = 22,

		[Description("Vertragsart")]
		ContractKindClass = 86,
		MasterDataListClass = 25,
		EmployeeClass = 215,
		HelpdeskSolutionClass = 4000110,
		ContactPerson = 19,

		Creditor = 20,
		CreditorContactPerson = 21,

		/// <summary>
		/// This member shares the display text "RMA" with RMA (7600127), so the text alone does not
		/// tell the two apart.
		/// </summary>
		[Description("RMA")]
		RmaArticle = 40,

		[Description("SNMP Geräte")]
		AssetManagementSNMPDevices = 7600000,

		AssetManagementSNMPV3Devices = 7600001,
		AssetManagementSQLServer = 7600002,
		AssetManagementIISServer = 7600004,
		AssetManagementVMWareHosts = 7600005,
		AssetManagementDHCPServer = 7600006,
		AssetManagementDNSServer = 7600007,
		AssetManagementSQLInstance = 7600008,
		AssetManagementSQLDatabase = 7600009,
		AssetManagementService = 7600010,
		AssetManagementVMWareMachine = 7600012,
		Article = 9,
		SecondaryMaterialGroup = 136,
		MaterialGroup = 70,
		ValueAddedTax = 169,
		Country = 5002720,
		AssetManagementActiveDirectoryBuiltInDomain = 7600013,
		AssetManagementActiveDirectoryComputer = 7600014,
		AssetManagementActiveDirectoryContact = 7600015,
		AssetManagementActiveDirectoryForeignSecurityPrincipal = 7600016,
		AssetManagementActiveDirectoryGroup = 7600017,
		AssetManagementActiveDirectoryInetOrgPerson = 7600018,
		AssetManagementActiveDirectoryUser = 7600019,
		AssetManagementActiveDirectoryVolume = 7600020,
		AssetManagementOperatingSystem = 7600021,
		AssetManagementPatch = 7600022,
		AssetManagementBackupJob = 7600023,
		AssetManagementDHCPFilterRecord = 7600024,
		AssetManagementDHCPServerSubnetInfo = 7600026,
		AssetManagementDHCPServerSubnetIPRange = 7600027,
		AssetManagementDHCPServerSubnetLeaseInfo = 7600028,
		AssetManagementDHCPServerSubnetOption = 7600029,
		AssetManagementDHCPServerSubnetReservationsHostInfo = 7600030,
		AssetManagementDNSServerSetting = 7600031,
		AssetManagementDNSStatistic = 7600032,
		AssetManagementDNSZone = 7600033,
		AssetManagementDriver = 7600034,
		AssetManagementExMailbox = 7600035,
		AssetManagementExMailboxDatabase = 7600036,
		AssetManagementExMailboxFolderStatistic = 7600037,
		AssetManagementExMailboxPermission = 7600038,
		AssetManagementExMailboxStatistic = 7600039,
		AssetManagementExServer = 7600040,
		AssetManagementHyperVisorComputerSystem = 7600041,
		AssetManagementHyperVisorMemory = 7600042,
		AssetManagementHyperVisorPortDetail = 7600043,
		AssetManagementHyperVisorProcessor = 7600044,
		AssetManagementHyperVisorSystemService = 7600045,
		AssetManagementHyperVisorSystemServiceSetting = 7600046,
		AssetManagementHyperVisorVirtualSwitch = 7600047,
		AssetManagementHyperVisorVirtualSystemSetting = 7600048,
		AssetManagementIISWebsite = 7600049,
		AssetManagementIISWebsiteFilter = 7600050,
		AssetManagementLogicalDevice = 7600051,
		AssetManagementMappedDrive = 7600052,
		AssetManagementMemory = 7600053,
		AssetManagementMotherboard = 7600054,
		AssetManagementNetworkAdapter = 7600055,
		AssetManagementPhysicalDrive = 7600056,
		AssetManagementProcessor = 7600057,
		AssetManagementCustomDeviceCategory = 7600058,
		AssetManagementCustomInventory = 7600059,
		/// <summary>
		/// Position codes are independent of their receipt codes. For example, InvoicePos is
		/// 5100870, while InvoiceClass is 4.
		/// </summary>
		OfferPos = 5100830,
		OrderPos = 5100840,
		DeliveryListPos = 5100880,
		PickupListPos = 5100920,
		InvoicePos = 5100870,
		CreditVoucherPos = 5100910,
		MasterDataPos = 5100000,
		SupplierOffer = 15,

		[Description("Bestellung")]
		SupplierOrder = 7,

		[Description("Wareneingang")]
		SupplierDeliveryList = 8,

		[Description("WE-Kalkulation")]
		SupplierInvoice = 18,

		[Description("Li.-Gutschrift")]
		SupplierCreditVoucher = 148,
		HotlineCustom = 7600060,
		HotlineCustomCategory = 7600061,
		AssetManagementMonitor = 7600062,
		AssetManagementADOrganizationalUnit = 7600063,
		AssetManagementStartupProgram = 7600064,
		ArticleEditManagementHeader = 7600065,
		AssetManagementSnmpArpAppCaches = 7600066,
		AssetManagementSnmpArpRoutings = 7600067,
		AssetManagementSnmpArpNetworkMapDeviceDetails = 7600068,
		LicenseCustom = 7600069,
		LicenseCustomCategory = 7600070,
		Account = 7600071,
		AccountActivity = 7600072,
		TicketProcessTemplateFolder = 7600073,
		Customer = 12,
		AccountAddressContactPerson = 7600074,
		Campaign = 7600075,
		CrmProject = 5002760,
		SurveyFolder = 7600076,
		MailScannerProcess = 7600077,
		PasswordManager = 7600078,
		CampaignProcess = 7600079,
		TaskProcess = 7600080,
		AssetManagementDalrotiaDeviceInformation = 7600081,
		Checklist = 7600082,
		ArrivalSchedule = 7600083,
		DepartureSchedule = 7600084,
		OrderProcessingContract = 7600085,
		AccountContact = 7600086,
		ContactManagementContact = 5100370,
		SepaContract = 7600087,
		PhoneCall = 7600088,
		Chat = 7600089,
		DocumentationPage = 7600090,
		SelfCareFormField = 7600091,
		AccountProduct = 7600092,
		TicketPattern = 7600093,
		SwitzerlandSettings = 7600094,
		CTimeConnector = 7600095,
		SelfCareFormScripts = 7600096,
		Maintenace = 11,
		User = 14,
		Service = 16,
		ExternalArtikelImport = 58,
		VacationScheduling = 5100540,
		EscalationServer = 7600097,
		Dunning = 7600098,
		MyDay = 7600099,
		HelpdeskSBO = 7600100,
		OPOS = 7600101,
		SelfCareForm = 7600102,
		OrderProposal = 7600103,
		CustomerReceipts = 7600104,
		SupplierReceipts = 7600105,
		CustomerReceiptDunning = 7600106,
		CustomerReceiptHelpdesk = 7600107,
		Mailing = 7600108,
		Weblinks = 7600109,
		OnlineAppointment = 7600110,
		AssetManagementNetworkDevice = 7600111,
		AssetManagementSwitch = 7600112,
		OutlookMailTemplate = 7600113,
		AccountContract = 7600114,
		Survey = 7600115,
		SelfCareFormLink = 7600116,
		DeliveryServiceMailTemplates = 7600117,
		ProjectHelpdesk = 7600118,
		PLM = 7600119,
		ScheduleClass = 7600120,
		CampaignPhaseAction = 7600121,
		TicketProject = 7600122,
		TicketProjectTask = 7600123,

		TwoFactorAuth = 7600124,

		[Description("Ewe-Tel Ticket Schnittstelle")]
		EweTelApi = 7600125,

		WebOffer = 7600126,

		[Description("RMA")]
		RMA = 7600127,

		AccountNotification = 7600128,

		GfkExport = 7600129,

		MonCheck = 7600130,

		DeviceUpdatePolicy = 7600131,

		DeployableJob = 7600132,

		DocumentSigning = 7600133,

		/// <summary>
		/// The activity feed members use 7600134 to 7600140 and 7600149 to 7600151. The codes from
		/// 7600142 to 7600148 belong to VideoPortal through AgentUpdateGroup.
		/// </summary>
		[Description("Gerät")]
		ActivityFeedDevice = 7600134,

		[Description("Check")]
		ActivityFeedCheck = 7600135,

		[Description("Kunde")]
		ActivityFeedCustomer = 7600136,

		[Description("Deployment Job")]
		ActivityFeedDeployableJob = 7600137,

		[Description("Direct Now")]
		ActivityFeedDirectNowSession = 7600138,

		[Description("Standort")]
		ActivityFeedCustomerSite = 7600139,

		[Description("Einstellungen")]
		ActivityFeedSettings = 7600140,


		[Description("Monitoring Job")]
		ActivityFeedMonJob = 7600149,

		[Description("Geräte Art")]
		ActivityFeedServiceModeDeviceClass = 7600150,

		/// <summary>
		/// This member has the same display text as ActivityFeedMonJob, so a lookup by description
		/// is ambiguous here as well.
		/// </summary>
		[Description("Monitoring Job")]
		ActivityFeedSystemCareRestartJob = 7600151,

		/// <summary>
		/// Declared after 7600151 but valued 7600142. A new member must avoid every code already
		/// taken, not just continue from the line above it.
		/// </summary>
		VideoPortal = 7600142,

		ReceiptCart = 7600143,

		RMACustomer = 7600144,

		RMACreditor = 7600145,

		DocumentSigningCustomerReceipts = 7600146,

		NetworkDiscovery = 7600147,

		AgentUpdateGroup = 7600148,

		// The receipt kinds under the names the receipt code uses
		Offer = OfferClass,
		/// <summary>
		/// Each alias in this block equals its target; for example, OrderConfirmation and
		/// OrderClass are both 2. Enum.GetName and ToString on a shared value may therefore return
		/// either name. The Description attribute sits only on the target field, so reflection on
		/// the alias field finds none.
		/// </summary>
		OrderConfirmation = OrderClass,
		DeliveryNote = DeliveryListClass,
		ProofOfService = PickupListClass,
		Invoice = InvoiceClass,
		CreditVoucher = CreditVoucherClass,
		/// <summary>
		/// Contract aliases ContractClass (22), which lies outside the small receipt codes 1 to 8.
		/// </summary>
		Contract = ContractClass,
		/// <summary>
		/// The supplier aliases resolve to SupplierOrder (7) and SupplierDeliveryList (8), and
		/// their German descriptions stay on those original names.
		/// </summary>
		SupplierOrderConfirmation = SupplierOrder,
		SupplierDeliveryNote = SupplierDeliveryList,

		// Used by callers, with no value anywhere in the tree: guessed values from 7600900 on, above every other member.
		Invoices = 7600900, Offers, Ticket, Documents, HelpdeskTextModules, MailForwardingJob
	}
}
