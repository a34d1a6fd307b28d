/*
 * Holds fixed lists of SQL Server tables, views, stored procedures, functions and
 * directory-linking columns, plus async helpers that look those objects up in a live database and
 * remove them. Each lookup method reads one system catalog view and returns only the listed names
 * that actually exist, so callers act on the overlap between the lists and the real schema.
 * GetDirectoryIdsAsync gathers directory ids from the linking columns and the extra queries,
 * GetAllDirectoriesAsync loads every Directorys row with its owner link, and DeleteDirectoryAsync
 * removes one directory at a time and refuses while it still owns children, so a tree must be
 * removed leaves first. Every drop and delete method checks ActuallyDeleteDatabaseObjects before
 * touching the database, and all methods run their commands on the caller's SqlConnection, which
 * must already be open.
 */
using System.Collections.Frozen;
using System.Data.SqlClient;

namespace TaldaLia.misc.ConnectionManager.DeleteBradefenData;

/// <summary>
/// Static with no mutable state; the readonly sets and the flag are its only fields, so the
/// connection passed into each method carries all state between calls and the methods can be called
/// in any order.
/// </summary>
public static class BradefenDatabaseObjects
{
    /// <summary>
    /// When false, each drop and delete method waits 100 ms and returns without sending any
    /// statement, so a run keeps its pacing while leaving the database untouched; when true the
    /// DROP and DELETE statements really run. Being static readonly with an initializer, the value
    /// is fixed for the life of the process.
    /// </summary>
    private static readonly bool ActuallyDeleteDatabaseObjects = true;

    #region Database Object Definitions

    /// <summary>
    /// FrozenSet.Create builds this set with the default string comparer, which is ordinal and
    /// case-sensitive, and keeps one copy of any repeated name. Case-insensitive matching happens
    /// against the catalog sets in the query methods, not against this set. A frozen set does not
    /// promise to enumerate in the order written here, so lists and dictionaries derived by
    /// filtering it have no guaranteed order.
    /// </summary>
    public static readonly FrozenSet<string> Tables = FrozenSet.Create(
        "AbholKopf",
        "AbholKopfErweitert",
        "AbholKopfErweitertVersions",
        "AbholKopfVersions",
        "AbholPos",
        "AbholPosVersions",
        "AbholProv",
        "AbtTaetigkeiten",
        "AbtTaetigkeitenZuordnung",
        "AbweichendeAnschrift",
        "AccountActivities",
        "AccountActivityForReceipt",
        "AccountActivityProcessLogs",
        "AccountActivityTemplates",
        "AccountArticleSpecialPricesImportSettings",
        "AccountContractKinds",
        "AccountContracts",
        "AccountLogs",
        "AccountOrderProcessingContracts",
        "AccountRelationships",
        "ActImport",
        "AddressContactPersonWebAccountRequests",
        "AddressToAsset",
        "AdminMessages",
        "AGArbeitssicherheit",
        "AGLohngruppe",
        "AGMaterial",
        "AGPrufvorschrift",
        "AGUmweltschutz",
        "AktionArt",
        "AnfahrtZonen",
        "AnfrKopf",
        "AnfrKopfVersions",
        "AnfrPos",
        "AnfrPosVersions",
        "AngebotBewertung",
        "AngebotBewertungEinstellungen",
        "AngebotKlassif",
        "AngebotVerloren",
        "AngKopf",
        "AngKopfErweitert",
        "AngKopfErweitertVersions",
        "AngKopfVersions",
        "AngPos",
        "AngPosVersions",
        "AngProv",
        "AnlageFreigaben",
        "AnlageFreigabenGesetzt",
        "AnlageFreigabenWarengruppen",
        "AnlageFreigabenWarengruppenBenoetigt",
        "AnlageGrund",
        "AnlageLog",
        "AnschriftGeodaten",
        "AnschriftSonderartikel",
        "AnsprechpartnerBeziehung",
        "AnsprechpartnerBeziehungText",
        "APlanArbeitsplatz",
        "APlanArbeitsschutz",
        "APlanArtikel",
        "APlanKalkulation",
        "APlanLohnGruppe",
        "APlanMaterial",
        "APlanMaterialListe",
        "APlanUmweltschutz",
        "APlanWerkzeug",
        "ApplicationUserStatistics",
        "AppointmentProposals",
        "AppointmentRequests",
        "Arbeitsauftrag",
        "Arbeitsgang",
        "Arbeitsplan",
        "ArbeitsplanArtikel",
        "ArbeitsplanVorlage",
        "ArbeitsplanVorlageArtikel",
        "Arbeitsplatz",
        "ArbeitsplatzGruppen",
        "ArbeitsplatzStandorte",
        "Arbeitsschritt",
        "ArbeitsschrittHistorie",
        "ArbeitsschrittVorlage",
        "Arbeitssicherheit",
        "ArticleImportDistributors",
        "ArticleImportLogs",
        "ArticleImportMappings",
        "ArticleImports",
        "ArticleProductionMaterials",
        "ArticleProductionOrders",
        "ArticleProductionOrderStepItems",
        "ArticleProductionOrderStepItemTimeDataRecordings",
        "ArticleProductionOrderStepItemTimes",
        "ArticleProductionStep",
        "ArticleUnit",
        "ArticleUnitGroup",
        "ArticleWorkItems",
        "ARTIK",
        "ARTIKAAA",
        "ARTIKALT",
        "ARTIKArbeitssicherheit",
        "ArtikDistributorCode",
        "ArtikDistributorVKStaffelpreise",
        "ArtikEAN",
        "Artikel",
        "ArtikelAGArbeitssicherheit",
        "ArtikelAGLohngruppe",
        "ArtikelAGMaterial",
        "ArtikelAGPrufvorschrift",
        "ArtikelAGUmweltschutz",
        "ArtikelAlternativartikel",
        "ArtikelArbeitsgang",
        "ArtikelArbeitsplan",
        "ArtikelArt",
        "ArtikelBestand",
        "ArtikelBilder",
        "ArtikelBranchErloeskonto",
        "ArtikelDateiLinks",
        "ArtikelEinheit",
        "ArtikelErsatzteile",
        "ArtikelKalkulation",
        "ArtikelMaschienenplan",
        "ArtikelMasse",
        "ArtikelPreis",
        "ArtikelSpezifikationen",
        "ArtikelSpezTypes",
        "ArtikelSpezVorlage",
        "ArtikelStueckliste",
        "ArtikelText",
        "ArtikelToSpez",
        "ArtikelVar",
        "ArtikelVerfolgung",
        "ArtikelWartungsartikel",
        "ArtikelZubehoer",
        "ArtikEx",
        "ArtikLagerStkListe",
        "ARTIKlog",
        "ArtikStaffelpreise",
        "ArtikStkListe",
        "ArtikTexte",
        "ARTIKUmweltschutz",
        "AufBarcodes",
        "AufKopf",
        "AufKopfBackupf",
        "AufKopfErweitert",
        "AufKopfErweitertVersions",
        "AufKopfVersions",
        "AufPos",
        "AufPosVersions",
        "AufProv",
        "Auswertung",
        "Bankverbindungen",
        "Barcode",
        "BarcodeConditions",
        "BarcodeHistory",
        "BelegArten",
        "BestKopf",
        "BestKopf2",
        "BestPos",
        "BestPos2",
        "Besuchsberichte",
        "BMEcatAufschlaege",
        "BMEcatEinstellungen",
        "BookKeepingAccounts",
        "BookKeepingAccountSystems",
        "BookKeepingExportCustomInterfaceColumns",
        "BookKeepingExportCustomInterfaceSettings",
        "BookKeepingImportInterfaceColumns",
        "BookKeepingImportInterfaces",
        "BranchToStock",
        "BuchhaltungsExpDebPerson",
        "BuchhaltungsExpKredPerson",
        "BuchhaltungsExport",
        "BuchhaltungsExportDeb",
        "BuchhaltungsExportKasse",
        "BuchhaltungsExportKred",
        "BuchhaltungsExportSageKHK",
        "Budget",
        "Bundesland",
        "BundeslandFeiertage",
        "CachedTableStatistics",
        "CacheMspArticleStatistics",
        "CallTrackingHelpdeskKategorieVorlagen",
        "CampaignDecisionTemplateTexts",
        "CampaignEmployees",
        "CampaignMarkers",
        "CampaignParticipantContactPerson",
        "CampaignParticipants",
        "CampaignPhaseActionExecutes",
        "CampaignPhaseActions",
        "CampaignPhases",
        "CampaignProcessProperties",
        "Campaigns",
        "BradefenChecklistCustomerMappings",
        "BradefenChecklistItemLogs",
        "BradefenChecklistItems",
        "BradefenChecklistLogs",
        "BradefenChecklists",
        "BradefenConstant",
        "BradefenConstantTypen",
        "BradefenErinnerung",
        "BradefenIcons",
        "BradefenLog",
        "BradefenNews",
        "BradefenNewsGelesen",
        "BradefenNotifications",
        "BradefenUiProfiles",
        "BradefenWebLog",
        "ChatLastSentEmailInfo",
        "ChatMemberLastViewedHistory",
        "ChatMembers",
        "ChatMessages",
        "Chats",
        "ChecklistTemplateDetail",
        "CITNachnamen",
        "CITTagName",
        "CITTagText",
        "CITVornamen",
        "ClickKopf",
        "ClickPos",
        "ClickRechnung",
        "CloudEmployee",
        "CManCPU",
        "CManEventLog",
        "CManEventLogHiding",
        "CManExternalServices",
        "CManHarddrive",
        "CManIntegrityDirectory",
        "CManIntegrityFile",
        "CManIntegrityServer",
        "CManLANResources",
        "CManMachine",
        "CManMachineGroups",
        "CManMachineInformation",
        "CManMachineToGroup",
        "CManNetInfo",
        "CManNotifications",
        "CManOS",
        "CManPartition",
        "CManPhysicalMemory",
        "CManSerialNumbers",
        "CManService",
        "CManSoftware",
        "CManThreshold",
        "CManVideoController",
        "CManVisioMap",
        "CollectionInfo",
        "ConsultingUmsatz",
        "ContractArticleReferenzes",
        "ContractBillingResult",
        "ControllingAuswertung",
        "CounterToArticle",
        "CRMProjekt",
        "CRMProjektart",
        "CRMProjektBetrag",
        "CRMProjektObjekt",
        "CRMProjektStatus",
        "CRMWahrscheinlichkeit",
        "csi_InfoMail",
        "CSK_AngKopfErweitert",
        "CSK_Arbeitsplan",
        "CSK_Arbeitsschritt",
        "CSK_AufKopfErweitert",
        "CSK_LiefKopfErweitert",
        "CSK_WarenkorbGenehmigungen",
        "CSK_WarenkorbStammdat",
        "CSK_WarenkorbStammdatKunden",
        "CSK_WarenkorbTexte",
        "CTRCallRecipientGroups",
        "CTRCallRecipients",
        "CTRCalls",
        "CTRCallTypes",
        "CTRGeschaeftspartner",
        "CTRTypeEditors",
        "CTRTypes",
        "CustomerLog",
        "CustomerMonitoringSettings",
        "CustomerProductMatrixCategories",
        "CustomerProductMatrixProducts",
        "CustomerProductMatrixRatingChangeLogs",
        "CustomerSettings",
        "CustomerSpecialArticles",
        "CustomGatewayDefinitions",
        "CustomSearchResults",
        "DashboardContainers",
        "DatabaseUpdaterDefaultValues",
        "DateiLinks",
        "DauerTermin",
        "DeviceClickCounterImportHistory",
        "DeviceClickCounterTypeMappings",
        "DocFieldValues",
        "DocMails",
        "DocTypeFields",
        "DocTypes",
        "DocuFormSettings",
        "Documentation",
        "DocumentationCategory",
        "DocumentationCategoryToCustomer",
        "DocumentationVersion",
        "DocumentationWizard",
        "DocumentationWizardEntry",
        "DocumentationWizardTemplate",
        "DocumentationWizardTemplateActiveDirectory",
        "DocumentationWizardTemplateBackupAndRestore",
        "DocumentationWizardTemplateCustomer",
        "DocumentationWizardTemplateDataBackup",
        "DocumentationWizardTemplateDataCustomerToContactPerson",
        "DocumentationWizardTemplateDataExternalContactPerson",
        "DocumentationWizardTemplateDataMachine",
        "DocumentationWizardTemplateDataMail",
        "DocumentationWizardTemplateDataNetwork",
        "DocumentationWizardTemplateEntry",
        "DocumentationWizardTemplateMachine",
        "DocumentationWizardTemplateMail",
        "DocumentationWizardTemplateNetworkComponent",
        "DocumentationWizardTemplateNetworkStructure",
        "DocumentFulltextIndex",
        "DocumentFulltextIndexStats",
        "DocumentMetaInformations",
        "DocuWizard",
        "DocuWizardActiveDirectory",
        "DocuWizardBackupAndRestore",
        "DocuWizardBackupAndRestoreData",
        "DocuWizardCustomerInformation",
        "DocuWizardCustomerInformationExternalContacts",
        "DocuWizardCustomerInformationToContactPerson",
        "DocuWizardMachine",
        "DocuWizardMachineData",
        "DocuWizardMail",
        "DocuWizardMailData",
        "DocuWizardNetworkComponent",
        "DocuWizardNetworkComponentData",
        "DocuWizardNetworkComponentDataManagedNetwork",
        "DocuWizardNetworkComponentDataModule",
        "DocuWizardNetworkComponentDataNetworkIP",
        "DocuWizardNetworkComponentDataSSID",
        "DocuWizardNetworkStructure",
        "DocuWizardNetworkStructureData",
        "DocuWizardNetworkStructureDataExcludedIP",
        "DocuWizardNetworkStructureDataNetworkIP",
        "dtproperties",
        "EDI1Kopf",
        "EDI1Pos",
        "EDI1SN",
        "EDIABKopf",
        "EDIABPos",
        "EDIABTermine",
        "EDIActebisKopf",
        "EDIActebisPos",
        "EDIActebisSN",
        "EDIAdditionalArticles",
        "EDIDeliveryHead",
        "EDIDeliveryItems",
        "EDIDeliveryItemsToOrder",
        "EDIDocuments",
        "EDIInvoiceBarcodes",
        "EDIInvoiceHead",
        "EDIInvoiceItems",
        "EDIInvoiceItemsToOrder",
        "EDILog",
        "EDIManagementLog",
        "EDIOrderResponseHead",
        "EDIOrderResponseItems",
        "EDIOrderResponseItemsToOrder",
        "EDIRechKopf",
        "EDIRechKopfBueroRing",
        "EDIRechPos",
        "EDIRechPosBueroRing",
        "EDIRechSN",
        "EDISchnittstellenKonfiguration",
        "EDISchnittstellenLOG",
        "EDISchnittstellenLOGDetails",
        "EDISchnittstellenLOGXml",
        "Einheiten",
        "EmailAdditionalRecipients",
        "EmployeeFavorites",
        "EmployeeRfidTokens",
        "EmployeeSettingsProfileNet",
        "EmployeeStatistic",
        "EmployeeTeam",
        "EmployeeToEmployeeTeam",
        "EmployeeToSalesArea",
        "Equipment",
        "EquipmentTyp",
        "EscalationsLog",
        "Eskalationen",
        "EskalationStatistik",
        "EskalationTypen",
        "EstimatedProgressForHelpdesks",
        "ExceptionLog",
        "ExpectedEventLogEntries",
        "ExpectedEvents",
        "ExportLog",
        "ExternalTools",
        "FahrkTXT",
        "FahrzeugArt",
        "FahrzeugBetankung",
        "Fahrzeuge",
        "FahrzeuzgMotorart",
        "FertigungsPlanung",
        "FibuExportBuchungstextEinstellungen",
        "FilialeLeiter",
        "FilialeToLager",
        "FirmenStrukturen",
        "Forms",
        "FormularInformationen",
        "FreightArticleSettings",
        "FremdArtikelImportLog",
        "FremdherstellerZuKreditor",
        "FremdImport",
        "FullTextIndexSearchTextDummyTable",
        "gdpdu_AnfrKopf",
        "gdpdu_LeanKenn",
        "GeraeteClickZaehler",
        "GeraeteClickZaehlerHistory",
        "GeraeteCMan",
        "GeraeteCManAttribut",
        "GeraeteCManClientSettings",
        "GeraeteCManDevice",
        "GeraeteCManEventLog",
        "GeraeteCManServerSettings",
        "GeraeteKopf",
        "GeraetePos",
        "GeraeteWartung",
        "GeraeteWartungHistory",
        "gi_Grid",
        "gi_GridColumn",
        "gi_GridUserSetting",
        "GlobalLog",
        "GroupToContingent",
        "GroupwareEntryIDs",
        "GutKopf",
        "GutKopfErweitert",
        "GutKopfErweitertVersions",
        "GutKopfVersions",
        "GutPos",
        "GutPosVersions",
        "GutProv",
        "GutscheinZuRechnung",
        "HelpdeskCategoryToSkillAssignment",
        "HelpdeskSolutionDocuments",
        "HelpdeskTimerBillingStates",
        "HelpdeskTimeRecording",
        "HelpdeskTimerSpecialArticles",
        "HerstellerArtik",
        "HerstellerArtikAktionspreis",
        "HerstellerArtikStaffelpreise",
        "HerstellerBisher",
        "HerstellerDrucker",
        "HerstellerImport",
        "HerstellerImportDateien",
        "HerstellerImportMultiDistributoren",
        "HerstellerImportZuweisung",
        "HerstellerPC",
        "HerstellerServer",
        "HerstellerVerfuegbarToBradefen",
        "HerstellerWaren",
        "HerstellerWarenZuWaren",
        "hlpdsk_8DReport",
        "hlpdsk_8DReportTexte",
        "hlpdsk_cmanage",
        "HlpDsk_Geraete",
        "hlpdsk_history",
        "hlpdsk_history_empfaenger",
        "hlpdsk_kategorien",
        "hlpdsk_loesungen",
        "hlpdsk_nable_link",
        "hlpdsk_prioritaeten",
        "hlpdsk_request_bearbeiter",
        "hlpdsk_requests",
        "hlpdsk_requests_signature",
        "hlpdsk_status",
        "hlpdsk_templatekopf",
        "hlpdsk_templatepos",
        "hlpdsk_timer",
        "hlpdsk_timer_log",
        "hlpdsk_timer_settings",
        "hlpdsk_timer_signature",
        "hlpdsk_timer_typen",
        "hlpdsk_typen",
        "HourlySurchargeRateItems",
        "HourlySurchargeRateLog",
        "HourlySurchargeRates",
        "I3D",
        "ICUConfig",
        "ImportHistory",
        "ImportLog",
        "Imports",
        "InfoMail",
        "Intake",
        "Interesse",
        "InventoryLogs",
        "Inventur",
        "InventurArtikel",
        "InventurArtikels",
        "InventurBuchungen",
        "InventurBuchungenLager",
        "InventurGruppen",
        "InventurLieferscheine",
        "InventurSeriennummern",
        "iSeminare",
        "iSeminareModeratoren",
        "iSeminareModZuordnung",
        "ITScopeEDILog",
        "ITscopeStammdaten",
        "ITScopeTexte",
        "Jobs",
        "KalkKopf",
        "KalkPos",
        "Kassenbuch",
        "KassenbuchAbschluss",
        "KassenBuchChangeLog",
        "KassenbuchZaehlHilfeLog",
        "KassendisplayFilialEinstellungen",
        "Kategorie",
        "KdDivers",
        "KdKategorie",
        "KdObjekt",
        "KdProjekt",
        "KdProjektItems",
        "Kostenart",
        "Kostenstelle",
        "Kostenstellen",
        "KostenstellenArt",
        "KostenstellenBackup",
        "Kostentraeger",
        "KreditorCodes",
        "KreditorRMAKopf",
        "KreditorRMAPos",
        "KreditorSonderposition",
        "KuendigungsArt",
        "KundenBenachrichtigung",
        "KundenBranche",
        "KundenFertigungskonfiguration",
        "KundenHardlock",
        "KundenHerkunft",
        "KundenInteresse",
        "KundenKlassifizierung",
        "KundenKostenstelle",
        "KundenProdukt",
        "KundenRMA",
        "KundenRMASN",
        "KundenSonderpreise",
        "Kundenview",
        "KundeToArtikel",
        "LagerAufKopf",
        "LagerAufKopfErweitert",
        "LagerAufKopfErweitertVersions",
        "LagerAufKopfVersions",
        "LagerAufPos",
        "LagerAufPosVersions",
        "Lagerort",
        "LagerorteQM",
        "Lagerplatz",
        "LagerUmbuchungsliste",
        "LagerUmbuchungslisteArtikel",
        "LagerZuWebShopEinstellungen",
        "LatestUsedBradefenObjects",
        "LeasingFaktor",
        "LeasingLog",
        "LeasingSaetze",
        "LetzteAnlage",
        "LetzteArtikelVerwendung",
        "LicensedEmployee",
        "LieferantenToFiliale",
        "LieferungKopf",
        "LiefKopf",
        "LiefKopfErweitert",
        "LiefKopfErweitertVersions",
        "LiefKopfVersions",
        "LiefPos",
        "LiefPosVersions",
        "LiefProv",
        "LiGutKopf",
        "LiGutPos",
        "LizenzKopf",
        "LizenzPos",
        "LizenzRech",
        "Lohngruppen",
        "MaAbteilung",
        "MaAbteilungSortierung",
        "MachineKind",
        "MachineKindStepsDescription",
        "MachineLocations",
        "Machines",
        "Mahnlauf",
        "MailAgentRegel",
        "MailAgentRollen",
        "MailArchiv",
        "MailArchivAttachment",
        "MailArchivBodyRTF",
        "MailArchivRecipient",
        "Mailing",
        "MailingAttachments",
        "MailingDataToRelationshipKind",
        "MailingDaten",
        "MailingTeilnahme",
        "Mailingtexte",
        "MailingToKunde",
        "MailingVorlagen",
        "MailScannerLogs",
        "MailScannerProfiles",
        "MailVorlagenAttachments",
        "MandantenStammdat",
        "MassUpdateTemplate",
        "MassUpdateTemplateItems",
        "MindCheckKind",
        "MindCheckProgress",
        "MindCheckProject",
        "MindCheckTimeDetails",
        "Mitarbeiterartikel",
        "Module",
        "ModuleActionLog",
        "ModuleActionType",
        "ModuleCategory",
        "ModuleFavorite",
        "ModuleToClient",
        "MonDocBeeSettings",
        "MspArticleReferences",
        "MspArticleToBradefenArticle",
        "MspCollectorInvoiceHead",
        "MspCollectorInvoiceItems",
        "MspCollectorLogs",
        "MspCollectors",
        "MspCustomerReferences",
        "MultiDistributorEDILog",
        "MusterArbeitsgang",
        "MusterArbeitsplatz",
        "MusterArbeitsschutz",
        "MusterArtikel",
        "MusterLohnGruppe",
        "MusterUmweltschutz",
        "MusterWerkzeug",
        "MwstSatz",
        "MyDayEmployeeSelection",
        "MyDayFinalizedDays",
        "MyDayNotificationLogs",
        "MyDaySpecialTimeSettingAssignments",
        "MyDaySpecialTimeSettings",
        "MyDayWorkItemComments",
        "MyDayWorkItemFollowers",
        "MyDayWorkItemReactions",
        "MyDayWorkItems",
        "Nebenlager",
        "NebenlagerArtikel",
        "NebenlagerLog",
        "NebenlagerUmbuchungsLog",
        "NotificationUsers",
        "NotificationUsersToObjects",
        "NotifyHelpdeskHistory",
        "ObjectCollections",
        "ObjectFields",
        "ObjectFulltextIndex",
        "ObjectFulltextIndexStats",
        "ObjectHeritage",
        "ObjectMappings",
        "ObjektArt",
        "OfferImportSettings",
        "OfferProjectLayouts",
        "OneWayContact",
        "OnlineBankingConfigurations",
        "OnlinePdfDocuments",
        "Opos",
        "OrderProcessingContractTemplates",
        "PackageManagerInfos",
        "ParticipantArticles",
        "PatchManagementWinGetAssignedPackages",
        "PDFCreatorProperty",
        "PerformanceTestResult",
        "PersonalErtrage",
        "PersonalGrpAbtZuord",
        "PersonalGrpPersZuord",
        "PersonalKosten",
        "PersonalSettingsProfile",
        "PersonalSkills",
        "PersonalUnterweisung",
        "PersonalUrlaub",
        "PersonalUrlaubArt",
        "PersonalVertretung",
        "PersonalZuMailAgentRollen",
        "PersonenSozialesNetzwerk",
        "PlmLog",
        "PORTDEBI",
        "PORTRECH",
        "PORTWARE",
        "PriceUpdateSettings",
        "Printer",
        "ProductFamilyAction",
        "ProductionOrderItems",
        "ProductionOrderLogs",
        "ProductionOrders",
        "ProductLifecycleInformations",
        "Produkt",
        "Produktfamilie",
        "ProduktfamilieHersteller",
        "ProduktfamilieKundenSperren",
        "ProduktfamiliePositionSperren",
        "ProjectPriceImports",
        "ProjektAkteure",
        "ProjektAkteurGrundlagen",
        "ProjektAnlagen",
        "ProjektAufgaben",
        "ProjektBeteiligte",
        "ProjektBeteiligtePersonen",
        "ProjektEinweisungsTexte",
        "ProjektExterne",
        "ProjektGrundlagen",
        "ProjektGruppen",
        "ProjektMa",
        "ProjektMaExtern",
        "ProjektMaIntern",
        "ProjektMaKunde",
        "ProjektMitarbeiter",
        "ProjektMitarbeiterIntern",
        "ProjektMitarbeiterKunde",
        "ProjektNotiz",
        "ProjektPersonenGruppen",
        "ProjektPersonenGruppenMitarbeiter",
        "ProjektPhasen",
        "ProjektPhasenAbhaengigkeit",
        "ProjektPhasenAufgaben",
        "ProjektPhasenAufgabenAbhaengigkeit",
        "ProjektPhasenAufgabenBeteiligte",
        "ProjektPhasenBeteiligte",
        "ProjektTexte",
        "ProjektTexteVerknuepfung",
        "ProjektTexteVersion",
        "Projektverwaltung",
        "Pruflinge",
        "Prufmittel",
        "Prufvorschrift",
        "PrufvorschriftMesswert",
        "QuickNote",
        "ReceiptComments",
        "ReceiptItemServiceArticleClassifications",
        "ReceiptPdfDocumentLog",
        "ReceiptPdfDocuments",
        "ReceiptProjectLayouts",
        "ReceiptProvisionEmployeeGoals",
        "ReceiptProvisionItems",
        "ReceiptProvisionSchemaCustomerAssignments",
        "ReceiptProvisionSchemaItems",
        "ReceiptProvisionSchemas",
        "ReceiptTemplateFolders",
        "ReceiptTemplates",
        "ReceiptUserState",
        "RechKopf",
        "RechKopfErweitert",
        "RechKopfErweitertVersions",
        "RechKopfVersions",
        "RechPos",
        "RechPosVersions",
        "RechProv",
        "ReGsKuADienst3Jahre",
        "ReisekostenAbrechnungen",
        "ReisekostenBelege",
        "ReisekostenBelegeHotel",
        "ReisekostenBelegePKW",
        "ReisekostenFahrten",
        "ReisekostenReisen",
        "ReiskostenFahrten",
        "ReiskostenReisen",
        "RepaArbeitssicherheit",
        "RepaArbeitssicherheitHistory",
        "RepaArtikel",
        "RepaArtikelHistory",
        "RepaKopf",
        "RepaKopfHistory",
        "RepaLohngruppe",
        "RepaPruefling",
        "RepaPrueflingHistory",
        "RepaPruefmittel",
        "RepaPruefmittelHistory",
        "RepaUmweltschutz",
        "RepaUmweltschutzHistory",
        "RepEingangKopf",
        "RepEingangPos",
        "ReportDataQueriesToReportDataQueryTags",
        "ReportLog",
        "ReportObjekte",
        "ReportPrintOptions",
        "ReportsVersions",
        "ReportToGroupAssignment",
        "Rma",
        "RMAAnfKopf",
        "RMAAnfPos",
        "RmaArticle",
        "RmaArticleHistory",
        "RMAKopf",
        "RMAPos",
        "RMAPosSN",
        "RMAPosStatus",
        "RMARepKopf",
        "RMARepPos",
        "RMARueckKopf",
        "RMARueckPos",
        "RmaSendBack",
        "RmaSendBackArticles",
        "RmaSendForth",
        "RmaSendForthArticles",
        "Roles",
        "RolesToPersonal",
        "Rueckart",
        "Ruecksendung",
        "RundschrKopf",
        "RundschrKunden",
        "RunningWorkFlows",
        "S2PLog",
        "SammelKomm",
        "SammelKommAuf",
        "SanctionAddresses",
        "SanctionOrganisations",
        "SanctionPersons",
        "ScanBoxen",
        "Scanner",
        "SelfCareFormActions",
        "SelfCareFormFieldComboboxItems",
        "SelfCareFormFields",
        "SelfCareForms",
        "SelfCareFormScripts",
        "SelfCareFormStates",
        "SelfCareFormTicketPattern",
        "SelfCareFormTriggers",
        "SepaContracts",
        "SepaContractTemplates",
        "SerAuftr",
        "SerFirma",
        "SeriennummerToPosition",
        "SeriennummerZuArbeitsauftrag",
        "SerTechn",
        "ServiceArbeiten",
        "ServiceArbeitenVorlagen",
        "ServiceGruppen",
        "ServiceLog",
        "ServiceSaetze",
        "SharedDocumentForAcceptance",
        "SharedDocumentLogs",
        "SharedDocuments",
        "SichFields",
        "SichFieldsAssociated",
        "Skillgruppe",
        "Skills",
        "SocialMediaAction",
        "SocialMediaComment",
        "SocialMediaLike",
        "SocialMediaStream",
        "SocialMediaStreamAccount",
        "SocialMediaSubscription",
        "Sonderaktionen",
        "SonderaktionenAktion",
        "SonderaktionenAktionVorlagen",
        "SonderaktionenReferenzen",
        "Sondervereinbarung",
        "SondervereinbarungsArtikel",
        "SozialesNetzwerk",
        "SpecialArticleToContractHead",
        "SpecialArticleToContractImports",
        "SpecialArticleToContractPos",
        "Sperrung",
        "STAMM",
        "StammdatExterneProgramme",
        "Stammdatfelder",
        "StammdatProjektVorlage",
        "StatisticAssetDay",
        "StatisticAssetDetail",
        "StatisticAssetYear",
        "StatisticAssetYearMonth",
        "StatisticHelpdesk",
        "StatisticHelpdeskDetails",
        "StatisticManagementDay",
        "StatisticManagementYear",
        "StatisticManagementYearMonth",
        "StatisticModuleCustomStatistics",
        "StatisticRoles",
        "StatisticRolesStatisticsToEmployee",
        "StatisticRolesToEmployee",
        "StatisticRolesToStatistics",
        "StatisticStock",
        "StatisticTypes",
        "StatistikTexte",
        "SupplierEdiConfigurations",
        "SupplierPdfScanConfigs",
        "SupplierReceiptDocuments",
        "SupplierReceiptDocumentsToSupplierBookings",
        "SupportLevel",
        "SurveyFolders",
        "SurveyProcessProperties",
        "SurveyQuestionCategories",
        "SurveyStepInstructions",
        "sysdiagrams",
        "sysuserobjects",
        "Taetigkeiten",
        "TaetigkeitenHistory",
        "TaetigkeitenVorlagen",
        "Tage",
        "Tagebuch",
        "Tanss",
        "TAPIAnrufer",
        "TAPINummern",
        "TAPIRueckrufe",
        "TaskManagementActionDepartment",
        "TaskManagementActionDevice",
        "Telefonate",
        "TelemarketingParticipants",
        "TelemarketingTexte",
        "TerminArt",
        "Termine",
        "TerminObjektArt",
        "Terminplanung",
        "TerminplanungArt",
        "TerminplanungArtWebSuite",
        "TerminplanungGruppen",
        "TerminplanungGruppenPersonen",
        "TerminplanungOffeneArbeiten",
        "TerminplanungOffeneArbeitenPerson",
        "TerminplanungPerson",
        "TerminplanungStatus",
        "TerminplanungUrlaube",
        "TerminplanungUrlaubstage",
        "TerminplanungUrlaubstageLog",
        "TerminplanungWebsuiteKalenderTemp",
        "TerminplanungZyklischeTermine",
        "TerminplanungZyklischeTerminePersonal",
        "test",
        "Textformatierung",
        "TicketPattern",
        "TicketPatternCustomerMappings",
        "TicketPatternRBChecklistWorkplans",
        "TicketProcessTemplateFolder",
        "TicketProjectDependencies",
        "TicketProjectSettings",
        "Titel",
        "TobitFaxZuordnung",
        "ToDoListe",
        "ToDoListeEmpfanger",
        "ToDoListeEmpfangerGrup",
        "ToDoListeEmpfangerPers",
        "ToDoListeGruppen",
        "ToDoListePersonal",
        "TransactionDetailDocuments",
        "TransactionDetails",
        "Transactions",
        "TravelExpenseCategories",
        "Umweltschutz",
        "UNTERWAREN",
        "Unterwarenaufschlaege",
        "UnterwarenFilialeErloeskonto",
        "Unterweisungen",
        "UpdateInfo",
        "UserHelpdeskData",
        "Var1AnlageControlling",
        "Versandart",
        "Versandtabelle",
        "Vertraege",
        "VertragAenderungsart",
        "VertragArtikel",
        "VertragBepreisungArt",
        "VertragBepreisungArtikel",
        "VertragBepreisungWaren",
        "VertragBepreisungWeise",
        "VertragGeraete",
        "VertragKontingent",
        "VertragKontingentAnlagePositionen",
        "VertragKontingentart",
        "VertragKontingentEinstellungen",
        "VertragKontingentGegenstand",
        "VertragKopf",
        "VertragKopfErweitert",
        "VertragKopfErweitertVersions",
        "VertragKopfVersions",
        "VertragKopfZaehlerFreistueck",
        "VertragPos",
        "VertragPosVersions",
        "VertragPosWartung",
        "VertragPosZaehler",
        "VertragPosZaehlerBepreisung",
        "VertragProv",
        "VertragRechKopfZuordnung",
        "VertragsArt",
        "VertragsArtBepreisungArtikel",
        "VertragsArtBepreisungWaren",
        "VertragsArtKategorie",
        "VertragsArtPos",
        "VertragStaffelungsart",
        "VertreterPLZ",
        "Vertriebsgebiete",
        "Vertriebssteuerung",
        "VideoPortalAssignment",
        "WahrscheinlichkeitsKlassifizierung",
        "Warehouses",
        "WareKopf",
        "WAREN",
        "Warenaufschlaege",
        "WareneingangPos",
        "WarenFilialeErloeskonto",
        "WarePos",
        "Wartung",
        "WartungArbeitssicherheit",
        "WartungHistory",
        "WartungHistoryArbeitssicherheit",
        "WartungHistoryMesswert",
        "WartungHistoryPos",
        "WartungHistoryPruflinge",
        "WartungHistoryPrufmittel",
        "WartungHistoryUmweltschutz",
        "WartungMesswert",
        "WartungPos",
        "WartungPruflinge",
        "WartungPrufmittel",
        "WartungsIntervallArt",
        "WartungUmweltschutz",
        "WartungUntergruppen",
        "WartungVersions",
        "WebForms",
        "WebFormsSelfCareForms",
        "WebHDQuestions",
        "WEBKategorien",
        "WebKunden",
        "WebLinkActions",
        "WebLinkClicks",
        "WebLinkGroups",
        "WebLinks",
        "WebLog",
        "WebMenuConfig",
        "WebReceiptItemChangeRequests",
        "WebRequestPages",
        "WebSettings",
        "WebSettingsGlobal",
        "WebShopEinstellungen",
        "WebShopKopf",
        "WebShopPos",
        "WebShopZuordnung",
        "WebSUpdateProt",
        "WEBUsers",
        "WebUsers_Temp",
        "WebZeiterfassung",
        "WerkzeugKlassifizierung",
        "Werkzeugverwaltung",
        "Workflow",
        "WorkFlow_Alt",
        "WorkflowJobs",
        "WorkFlowJobs_Alt",
        "WorkflowMissingEmailCheck",
        "XMLLockList",
        "ZaehlerArt",
        "Zahkond",
        "ZahKondWebToBradefen",
        "Zahktext",
        "Zahlungseingang",
        "ZahlungseingangLog",
        "ZahlungsLauf",
        "Zeiterfassung",
        "ZeitPlanung");


    /// <summary>
    /// Matched by GetExistingViewsAsync against sys.views; the spelling written here, not the
    /// catalog's, is what the returned list contains.
    /// </summary>
    public static readonly FrozenSet<string> Views = FrozenSet.Create(
        "AssetToContract",
        "ContractContingentBooked",
        "ContractContingentInfo",
        "ContractItems",
        "ContractItemsContingent",
        "ContractItemVersions",
        "Contracts",
        "ContractVersions",
        "CreditVoucherItems",
        "CreditVoucherItemVersions",
        "CreditVouchers",
        "CreditVoucherVersions",
        "cvw_AccountActivitiesOverview",
        "cvw_AMCheckConfigurationsOverview",
        "cvw_ArticleCount",
        "cvw_ArticleProductionOrderStepInfo",
        "cvw_ArticleSearch",
        "cvw_ArticleSearchWarehouseQuantity",
        "cvw_BankAccounts",
        "cvw_BarcodeCount",
        "cvw_BarcodeDetails",
        "cvw_BarcodesOverview",
        "cvw_BookKeepingAddresses",
        "cvw_BookKeepingReceiptItems",
        "cvw_BookKeepingReceipts",
        "cvw_CashBookCashOverview",
        "cvw_CommissionOrderItems",
        "cvw_CommissionOrders",
        "cvw_Company",
        "cvw_ConsignmentArticleQuantity",
        "cvw_ConsignmentOrder",
        "cvw_ConsignmentOrderPosition",
        "cvw_ContractHead",
        "cvw_ContractHeadLC",
        "cvw_ContractHeadVATPriceSplit",
        "cvw_ContractHeadVATPriceSplitLC",
        "cvw_ContractPos",
        "cvw_ContractPosLC",
        "cvw_CreditVoucherDunnings",
        "cvw_CreditVoucherHead",
        "cvw_CreditVoucherHeadLC",
        "cvw_CreditVoucherHeadVATPriceSplit",
        "cvw_CreditVoucherHeadVATPriceSplitLC",
        "cvw_CreditVoucherPos",
        "cvw_CreditVoucherPosLC",
        "cvw_CrmProjectRevenueOverview",
        "cvw_CustomerUnpaidInvoices",
        "cvw_DeliveryCount",
        "cvw_DeliveryListHead",
        "cvw_DeliveryListHeadLC",
        "cvw_DeliveryListHeadVATPriceSplit",
        "cvw_DeliveryListHeadVATPriceSplitLC",
        "cvw_DeliveryListPos",
        "cvw_DeliveryListPosLC",
        "cvw_DeviceDependencies",
        "cvw_DeviceHelpdeskOverviews",
        "cvw_DocumentProjectDomainOverview",
        "cvw_DunningCustomers",
        "cvw_DunningRunItems",
        "cvw_EmployeeHelpdeskTimerStatistic",
        "cvw_IncomingPaymentLogOverview",
        "cvw_InvoiceArticleStatistic",
        "cvw_InvoiceDunnings",
        "cvw_InvoiceHead",
        "cvw_InvoiceHeadLC",
        "cvw_InvoiceHeadVATPriceSplit",
        "cvw_InvoiceHeadVATPriceSplitLC",
        "cvw_InvoiceLicenseOverview",
        "cvw_InvoicePaymentTransaction",
        "cvw_InvoicePos",
        "cvw_InvoicePosLC",
        "cvw_MasterDataList",
        "cvw_MasterDataListItems",
        "cvw_NotifyHelpdeskHistoryOverview",
        "cvw_OfferHead",
        "cvw_OfferHeadLC",
        "cvw_OfferHeadVATPriceSplit",
        "cvw_OfferHeadVATPriceSplitLC",
        "cvw_OfferPos",
        "cvw_OfferPosLC",
        "cvw_OrderHead",
        "cvw_OrderHeadLC",
        "cvw_OrderHeadVATPriceSplit",
        "cvw_OrderHeadVATPriceSplitLC",
        "cvw_OrderPos",
        "cvw_OrderPosLC",
        "cvw_PickUpCount",
        "cvw_PickupListHead",
        "cvw_PickupListHeadLC",
        "cvw_PickupListHeadVATPriceSplit",
        "cvw_PickupListHeadVATPriceSplitLC",
        "cvw_PickupListPos",
        "cvw_PickupListPosLC",
        "cvw_ProfitAndLossAccounts",
        "cvw_ScheduleOverview",
        "cvw_SepaMandates",
        "cvw_SocialMediaActionEmployeeInteraction",
        "cvw_SocialMediaCommentOverview",
        "cvw_SocialMediaCustomerFeed",
        "cvw_SocialMediaEmployeeFeed",
        "cvw_SocialMediaFeed",
        "cvw_SocialMediaLikeOverview",
        "cvw_SocialMediaSubscriptions",
        "cvw_SupplierCreditVoucherHead",
        "cvw_SupplierCreditVoucherHeadVATPriceSplit",
        "cvw_SupplierCreditVoucherPos",
        "cvw_SupplierDeliveryListHead",
        "cvw_SupplierDeliveryListHeadVATPriceSplit",
        "cvw_SupplierDeliveryListPos",
        "cvw_SupplierInvoiceHead",
        "cvw_SupplierInvoiceHeadVATPriceSplit",
        "cvw_SupplierInvoicePos",
        "cvw_SupplierOfferHead",
        "cvw_SupplierOfferHeadVATPriceSplit",
        "cvw_SupplierOfferPos",
        "cvw_SupplierOrderHead",
        "cvw_SupplierOrderHeadVATPriceSplit",
        "cvw_SupplierOrderPos",
        "cvw_TelemarketingParticipantEmployees",
        "cvw_TelemarketingReferenceActions",
        "cvw_TelemarketingReferences",
        "cvw_TicketEditors",
        "cvw_Tickets",
        "cvw_TodoList",
        "DeliveryListItems",
        "DeliveryListItemVersions",
        "DeliveryLists",
        "DeliveryListVersions",
        "Intake2",
        "InvoiceItems",
        "InvoiceItemVersions",
        "Invoices",
        "InvoiceVersions",
        "MasterDataList",
        "MasterDataListItems",
        "OfferItems",
        "OfferItemVersions",
        "Offers",
        "OfferVersions",
        "OrderItems",
        "OrderItemVersions",
        "Orders",
        "OrderVersions",
        "PickupListItems",
        "PickupListItemVersions",
        "PickupLists",
        "PickupListVersions",
        "ReceiptsCache",
        "SupplierCreditVoucherItems",
        "SupplierCreditVouchers",
        "SupplierDeliveryListItems",
        "SupplierDeliveryLists",
        "SupplierInvoiceItems",
        "SupplierInvoices",
        "SupplierOrderItems",
        "SupplierOrderItemVersions",
        "SupplierOrders",
        "SupplierOrderVersions",
        "TimeArticleUnit");

    /// <summary>
    /// Checked against user-created objects of type 'P' in sys.objects, so a listed name that
    /// exists in the database only as another object type, such as a function or view, is not
    /// reported by GetExistingStoredProceduresAsync.
    /// </summary>
    public static readonly FrozenSet<string> StoredProcedures = FrozenSet.Create(
        "proc_ContingetCurrentState",
        "procDelPosLetzteArtikelVerwendung",
        "procFuellEskalation",
        "procFuellLetzteArtikelVerwendung",
        "procGetGridUserSettingsByFilter",
        "procInsertCheckResultsActualResults",
        "procInsertNotificationResponsibleIssues",
        "procKontingentRest",
        "procLizenzverwaltungADDToDo",
        "procLizenzverwaltungDeleteToDo",
        "procLizenzverwaltungStammblattADDToDo",
        "procSanktionen",
        "procStroreHlpDsk_bearbeiter",
        "spr_SocialMediaComment",
        "spr_SocialMediaCreateActionForStream",
        "spr_SocialMediaCreateStream",
        "spr_SocialMediaLike",
        "spr_SocialMediaRemoveComment",
        "spr_SocialMediaRemoveLike",
        "spr_SocialMediaStreamAccountHelper",
        "spr_SocialMediaSubscribe",
        "spr_SocialMediaSubscribeToCRMActivity",
        "spr_SocialMediaSubscribeToHelpdesk",
        "spr_SocialMediaUnsubscribe",
        "spr_SocialMediaUpdateComment",
        "spr_UpdateTerminplannerDisplayText_FromHelpdesk");

    /// <summary>
    /// Checked against user-created scalar, inline table-valued and multi-statement table-valued
    /// functions; a listed name that matches no such object is quietly left out of
    /// GetExistingFunctionsAsync's result and causes no error.
    /// </summary>
    public static readonly FrozenSet<string> Functions = FrozenSet.Create(
        "cfn_ArticleCount",
        "cfn_AuftragsBestand",
        "cfn_GetTicketBearbeiterKurzZeichen",
        "cfn_LastSaleDate",
        "cfn_LieferBestand",
        "cnf_StockQuantity",
        "cfn_BarcodeCount",
        "cfn_CalculateNetPrice",
        "cfn_CalculateNetTotalPrice",
        "cfn_CalculateReceiptSpecialPosition",
        "cfn_CalculateTaxPriceTotal",
        "cfn_ContingentState",
        "cfn_DeliveryCount",
        "cfn_FormatArticleCaption",
        "cfn_Geography_GetPoint",
        "cfn_GetEditorsFromTicketI3D",
        "cfn_GetRelatedItemsForObject",
        "cfn_PickUpCount",
        "cfn_RestValue",
        "fnGetBearbeiterByTicketID",
        "func_ContingentCurrentState",
        "func_ContingentDetails",
        "tblGFMailProDetailsV2",
        "tblGFMailProDetailsV2_data",
        "tblGFMailProV2",
        "tblGFMailProV2_data",
        "cfn_CalculateReceiptAmounts",
        "cfn_CalculateTaxPrice");

    /// <summary>
    /// Each pair names a table and a column whose non-null values are read as Int32 directory ids.
    /// A table can appear once per column, as Kunden does with thirteen columns.
    /// GetDirectoryIdsAsync checks only that the table exists, then places both names into SQL as
    /// bracketed identifiers. Tuple equality compares both strings case-sensitively, so pairs
    /// differing only in letter case would both be kept.
    /// </summary>
    public static readonly FrozenSet<(string table, string dirColumn)> Directories = FrozenSet.Create(
            ("AbholKopf", "DocDirI3D"),
            ("AbholKopfVersions", "DocDirI3D"),
            ("AccountActivities", "DirectoryI3D"),
            ("AccountContracts", "DirectoryI3D"),
            ("AnfrKopf", "DocDirI3D"),
            ("AnfrKopfVersions", "DocDirI3D"),
            ("AngKopf", "DocDirI3D"),
            ("AngKopfVersions", "DocDirI3D"),
            ("AufKopf", "DocDirI3D"),
            ("AufKopfBackupf", "DocDirI3D"),
            ("AufKopfVersions", "DocDirI3D"),
            ("BestKopf2", "DocDirI3D"),
            ("Documentation", "DocDirI3D"),
            ("GeraeteKopf", "DocDiri3D"),
            ("GutKopf", "DocDirI3D"),
            ("GutKopfVersions", "DocDirI3D"),
            ("KalkKopf", "DocDirI3D"),
            ("LagerAufKopf", "DocDirI3D"),
            ("LagerAufKopfVersions", "DocDirI3D"),
            ("Kunden", "AngDirI3D"),
            ("Kunden", "AufDirI3D"),
            ("Kunden", "LiefDirI3D"),
            ("Kunden", "RechDirI3D"),
            ("Kunden", "AbholDirI3D"),
            ("Kunden", "GutDirI3D"),
            ("Kunden", "SerDirI3D"),
            ("Kunden", "VertragDirI3D"),
            ("Kunden", "BestDirI3D"),
            ("Kunden", "ProjDirI3D"),
            ("Kunden", "MailDirI3D"),
            ("Kunden", "HlpDirI3D"),
            ("Kunden", "TaetDirI3D"),
            ("LiefKopf", "DocDirI3D"),
            ("LiefKopfVersions", "DocDirI3D"),
            ("LiGutKopf", "DocDirI3D"),
            ("RechKopf", "DocDirI3D"),
            ("RechKopfVersions", "DocDirI3D"),
            ("VertragKopf", "DocDirI3D"),
            ("VertragKopfVersions", "DocDirI3D"),
            ("WareKopf", "DocDirI3D")
        );

    /// <summary>
    /// Extra queries whose first column yields more directory ids, read with GetInt32 and allowed
    /// to be null. This one selects every directory whose OwnerI3D is the id of a directory named
    /// Helpdesk-Requests, so it returns that directory's direct children and not the parent itself.
    /// Errors from these queries are swallowed in GetDirectoryIdsAsync, unlike errors from the
    /// Directories pairs.
    /// </summary>
    public static readonly FrozenSet<string> DirectoryQueries = FrozenSet.Create(
        """
        SELECT D.I3D
        FROM Directorys D
        INNER JOIN Directorys PD ON PD.I3D = D.OwnerI3D
        WHERE PD.Name = 'Helpdesk-Requests'
        """);

    #endregion

    #region Database Query Methods

    /// <summary>
    /// Returns every listed table that exists, mapped to its row count. The whole catalog is read
    /// once into a case-insensitive dictionary and Tables is then filtered against it, with keys
    /// keeping the spelling from Tables. Example: if the database holds abholkopf with 12 rows, the
    /// result contains AbholKopf mapped to 12, while a listed table absent from sys.tables is
    /// simply left out.
    /// </summary>
    public static async Task<Dictionary<string, long>> GetExistingTablesAsync(SqlConnection connection)
    {
        // Case-insensitive so a catalog name that differs from an entry in Tables only in letter
        // case still matches.
        Dictionary<string, long> allTables = new(StringComparer.OrdinalIgnoreCase);

        // index_id 0 is a heap and 1 a clustered index, so each partition's rows are counted from
        // the base data once rather than once per nonclustered index. The LEFT JOIN with ISNULL
        // turns a table without a matching partition row into a count of 0. Counts come from
        // partition metadata, not COUNT(*), so no table is scanned.
        await using SqlCommand command = new(
            @"
            SELECT t.NAME, ISNULL(p.rows, 0) AS [RowCount]
            FROM sys.tables t
            LEFT JOIN sys.partitions p ON t.OBJECT_ID = p.OBJECT_ID AND p.index_id IN (0, 1)
            GROUP BY t.Name, p.Rows"
            , connection);

        // The reader is disposed before the command when the method ends, in reverse order of the
        // two using declarations.
        await using SqlDataReader reader = await command.ExecuteReaderAsync();
        while (await reader.ReadAsync())
        {
            string tableName = reader.GetString(0);
            // The rows column of sys.partitions is bigint, so GetInt64 is needed; GetInt32 would
            // throw InvalidCastException on it.
            long rowCount = reader.GetInt64(1);
            // Indexer assignment instead of Add lets a repeated name overwrite rather than throw.
            // The GROUP BY yields one row per distinct row count, so a table whose partitions hold
            // different counts arrives several times and the last value read is kept; same-named
            // tables in different schemas also share one key.
            allTables[tableName] = rowCount;
        }

        // The comparer is passed again because ToDictionary builds a fresh dictionary; with it,
        // callers can look up results without matching case exactly.
        return Tables.Where(t => allTables.ContainsKey(t))
            .ToDictionary(t => t, t => allTables[t], StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Reads every view name from sys.views, across all schemas, into a case-insensitive set, then
    /// keeps the entries of Views found there. The list holds the spellings from Views in the
    /// frozen set's enumeration order; a database with no matching views yields an empty list, not
    /// null.
    /// </summary>
    public static async Task<List<string>> GetExistingViewsAsync(SqlConnection connection)
    {
        HashSet<string> allViews = new(StringComparer.OrdinalIgnoreCase);

        // sys.views holds user-defined views only; system views are not part of it, so nothing
        // shipped with SQL Server can match.
        await using SqlCommand command = new("SELECT name FROM sys.views", connection);

        await using SqlDataReader reader = await command.ExecuteReaderAsync();
        while (await reader.ReadAsync())
        {
            // HashSet.Add ignores a name already present, so the same view name in two schemas is
            // stored once.
            allViews.Add(reader.GetString(0));
        }

        return Views.Where(v => allViews.Contains(v)).ToList();
    }

    /// <summary>
    /// Same pattern as GetExistingViewsAsync, but the catalog is sys.objects limited to type 'P',
    /// the T-SQL stored procedures, and is_ms_shipped = 0 excludes objects installed with SQL
    /// Server itself.
    /// </summary>
    public static async Task<List<string>> GetExistingStoredProceduresAsync(SqlConnection connection)
    {
        HashSet<string> allProcedures = new(StringComparer.OrdinalIgnoreCase);

        await using SqlCommand command = new("SELECT name FROM sys.objects WHERE type = 'P' AND is_ms_shipped = 0", connection);

        await using SqlDataReader reader = await command.ExecuteReaderAsync();
        while (await reader.ReadAsync())
        {
            allProcedures.Add(reader.GetString(0));
        }

        // Matching is case-insensitive: a database procedure named PROCKONTINGENTREST matches
        // procKontingentRest and is returned with the listed spelling.
        return StoredProcedures.Where(p => allProcedures.Contains(p)).ToList();
    }

    /// <summary>
    /// Matches Functions against user functions of types FN, IF and TF, that is scalar, inline
    /// table-valued and multi-statement table-valued T-SQL functions; a listed name that exists
    /// only as another object kind is not returned.
    /// </summary>
    public static async Task<List<string>> GetExistingFunctionsAsync(SqlConnection connection)
    {
        HashSet<string> allFunctions = new(StringComparer.OrdinalIgnoreCase);
        await using SqlCommand command =
            new("SELECT name FROM sys.objects WHERE type IN ('FN', 'IF', 'TF') AND is_ms_shipped = 0", connection);

        await using SqlDataReader reader = await command.ExecuteReaderAsync();
        while (await reader.ReadAsync())
        {
            allFunctions.Add(reader.GetString(0));
        }

        // The list has at most as many entries as Functions and follows the frozen set's
        // enumeration order, not the order written above.
        return Functions.Where(f => allFunctions.Contains(f)).ToList();
    }

    /// <summary>
    /// Collects directory ids in three passes: find which tables named in Directories exist, read
    /// the distinct non-null values of each pair's column from those tables, then run every query
    /// in DirectoryQueries. All ids go into one HashSet, so an id referenced from several tables or
    /// columns appears once. The method only reads; nothing is deleted here.
    /// </summary>
    public static async Task<HashSet<int>> GetDirectoryIdsAsync(SqlConnection connection)
    {
        // Distinct collapses repeated tables, so Kunden is looked for once although it appears in
        // thirteen pairs.
        List<string> tablesToCheck = Directories.Select(d => d.table).Distinct().ToList();

        HashSet<string> existingTables = new(StringComparer.OrdinalIgnoreCase);
        // Declared without using because the same variable is reassigned for each later query;
        // every instance is disposed by its own await using block.
        SqlCommand cmd = new("SELECT name FROM sys.tables", connection);

        // Stacked await using statements dispose the reader and then the command when the block
        // ends, freeing the connection for the next command; a SqlConnection allows only one open
        // reader at a time unless MARS is enabled.
        await using (cmd)
        await using (SqlDataReader reader = await cmd.ExecuteReaderAsync())
        {
            while (await reader.ReadAsync())
            {
                string tableName = reader.GetString(0);
                // The catalog's spelling is stored; the list search is linear, so each catalog row
                // costs up to one comparison per distinct listed table.
                if (tablesToCheck.Contains(tableName, StringComparer.OrdinalIgnoreCase))
                {
                    existingTables.Add(tableName);
                }
            }
        }

        // existingTables compares case-insensitively, so a pair written AbholKopf is kept even if
        // the catalog stores abholkopf; the pair keeps its own spelling, which is what goes into
        // the SQL below.
        List<(string table, string dirColumn)> existingDirectories = Directories
            .Where(d => existingTables.Contains(d.table))
            .ToList();

        // Ids from every source accumulate here; a repeated id makes Add return false and only one
        // copy is kept.
        HashSet<int> rootDirIds = [];
        foreach ((string table, string col) in existingDirectories)
        {
            // Builds, for example, SELECT DISTINCT [AngDirI3D] FROM [Kunden] WHERE [AngDirI3D] IS
            // NOT NULL, with names taken only from the Directories constant. The IS NOT NULL
            // filter lets the loop below call GetInt32 without an IsDBNull check. Only the table's
            // existence was checked, so a missing column raises a SqlException that is not caught
            // here and ends the method.
            string query = $"SELECT DISTINCT [{col}] FROM [{table}] WHERE [{col}] IS NOT NULL";
            // A new command per pair; the previous instance was already disposed at the end of its
            // block, so reassigning the variable leaves nothing open.
            cmd = new SqlCommand(query, connection);
            await using (cmd)
            await using (SqlDataReader reader = await cmd.ExecuteReaderAsync())
            {
                while (await reader.ReadAsync())
                {
                    // DISTINCT removes repeats within one column, and the HashSet removes repeats
                    // across columns and tables.
                    rootDirIds.Add(reader.GetInt32(0));
                }
            }
        }

        // Runs after the pair scans, so ids found both ways merge in the same set.
        foreach (string query in DirectoryQueries)
        {
            // Each query has its own try, so a failing query is skipped and the remaining ones
            // still run; ids added before a failure stay in the set.
            try
            {
                cmd = new SqlCommand(query, connection);

                await using (cmd)
                await using (SqlDataReader reader = await cmd.ExecuteReaderAsync())
                {
                    while (await reader.ReadAsync())
                    {
                        // These queries carry no IS NOT NULL filter, so nulls are checked and
                        // skipped here instead.
                        if (!reader.IsDBNull(0))
                        {
                            rootDirIds.Add(reader.GetInt32(0));
                        }
                    }
                }
            }
            catch (SqlException)
            {
                // Ignore errors if the table/columns doesn't actually exist in the DB yet, might happen due to legacy queries
            }
        }

        // Empty when no listed table exists and every extra query yields nothing or fails.
        return rootDirIds;
    }

    #endregion

    #region Deletion Methods

    /// <summary>
    /// One Directorys row: its id, a display name, the id of the owning directory or null when the
    /// row has none, and its stored document count. OwnerI3D is the link DeleteDirectoryAsync
    /// checks: a directory whose id appears as another row's OwnerI3D cannot be deleted.
    /// </summary>
    public record DirectoryRecord(int Id, string Name, int? OwnerI3D, int DocCount);

    /// <summary>
    /// Loads the whole Directorys table into memory keyed by id, which gives the parent links and
    /// document counts needed to walk the tree, for instance to expand ids from
    /// GetDirectoryIdsAsync into subtrees and order deletions children first.
    /// </summary>
    public static async Task<Dictionary<int, DirectoryRecord>> GetAllDirectoriesAsync(SqlConnection connection)
    {
        Dictionary<int, DirectoryRecord> allDirs = new();

        // numDocuments is taken as stored; Documents rows are not counted here.
        await using SqlCommand cmd = new("SELECT I3D, Name, OwnerI3D, numDocuments FROM Directorys", connection);
        await using SqlDataReader reader = await cmd.ExecuteReaderAsync();

        while (await reader.ReadAsync())
        {
            int id = reader.GetInt32(0);
            // A null name becomes a generated label, so directory 42 without a name reads
            // Verzeichnis #42; Name in the record is therefore never null.
            string name = reader.IsDBNull(1) ? $"Verzeichnis #{id}" : reader.GetString(1);
            // A null owner stays null rather than becoming 0, so a row without an owner can be
            // told apart from one owned by id 0.
            int? ownerId = reader.IsDBNull(2) ? null : reader.GetInt32(2);
            // A null numDocuments is recorded as 0 documents.
            int docs = reader.IsDBNull(3) ? 0 : reader.GetInt32(3);

            // Assignment by id keeps the last row read if an id repeats.
            allDirs[id] = new(id, name, ownerId, docs);
        }

        // Empty dictionary when the table has no rows; if Directorys is missing, the SqlException
        // from the reader reaches the caller.
        return allDirs;
    }

    /// <summary>
    /// Drops one view with DROP VIEW. The name is wrapped in brackets with every ] doubled, so a]b
    /// becomes [a]]b] and is sent as a single identifier. No schema is given, so SQL Server
    /// resolves the name as it does any unqualified name for the connection's user.
    /// </summary>
    public static async Task DropViewAsync(SqlConnection connection, string viewName)
    {
        // Checked before any command is built, so with the flag off no statement reaches the
        // server.
        if (!ActuallyDeleteDatabaseObjects)
        {
            await Task.Delay(100);
            return;
        }

        await using SqlCommand cmd = new($"DROP VIEW [{viewName?.Replace("]", "]]")}]", connection);
        // Throws a SqlException if the view does not exist or a schema-bound object still depends
        // on it; the exception is not caught here and reaches the caller.
        await cmd.ExecuteNonQueryAsync();
    }

    /// <summary>
    /// Same flag check and identifier quoting as DropViewAsync, applied to DROP PROCEDURE; a
    /// missing procedure makes the statement fail with a SqlException that reaches the caller.
    /// </summary>
    public static async Task DropStoredProcedureAsync(SqlConnection connection, string procedureName)
    {
        if (!ActuallyDeleteDatabaseObjects)
        {
            await Task.Delay(100);
            return;
        }

        await using SqlCommand cmd = new($"DROP PROCEDURE [{procedureName?.Replace("]", "]]")}]", connection);
        await cmd.ExecuteNonQueryAsync();
    }

    /// <summary>
    /// DROP FUNCTION works for scalar and table-valued functions alike, so this one method covers
    /// all three types GetExistingFunctionsAsync reports. It fails with a SqlException while a
    /// schema-bound object still depends on the function.
    /// </summary>
    public static async Task DropFunctionAsync(SqlConnection connection, string functionName)
    {
        if (!ActuallyDeleteDatabaseObjects)
        {
            await Task.Delay(100);
            return;
        }

        await using SqlCommand cmd = new($"DROP FUNCTION [{functionName?.Replace("]", "]]")}]", connection);
        await cmd.ExecuteNonQueryAsync();
    }

    /// <summary>
    /// Drops a table after removing every foreign key in other tables that points at it, because
    /// SQL Server refuses DROP TABLE on a table still referenced by a foreign key. The table's own
    /// outgoing keys, indexes and triggers go away with DROP TABLE itself. The key drops and the
    /// DROP TABLE are separate statements outside any transaction, so if DROP TABLE fails, the keys
    /// already removed stay removed.
    /// </summary>
    public static async Task DropTableAsync(SqlConnection connection, string tableName)
    {
        if (!ActuallyDeleteDatabaseObjects)
        {
            await Task.Delay(100);
            return;
        }

        // Must come first: the catalog lookup joins on sys.tables, so it finds the referencing
        // keys only while the table still exists.
        await DropForeignKeysReferencingTableAsync(connection, tableName);
        // Runs only after every referencing key is gone; the table's rows are discarded with it,
        // so no DELETE is needed beforehand.
        await using SqlCommand cmd = new($"DROP TABLE [{tableName?.Replace("]", "]]")}]", connection);
        await cmd.ExecuteNonQueryAsync();
    }

    /// <summary>
    /// Finds foreign keys whose referenced table has the given name and drops each one with ALTER
    /// TABLE on the table that holds it. The match is on the table name alone, without a schema,
    /// and a key that references its own table is found and dropped as well.
    /// </summary>
    private static async Task DropForeignKeysReferencingTableAsync(SqlConnection connection, string tableName)
    {
        if (!ActuallyDeleteDatabaseObjects)
        {
            await Task.Delay(100);
            return;
        }

        // OBJECT_NAME returns the referencing table's name without its schema, which is how the
        // ALTER TABLE below addresses it.
        var query = """
                    SELECT
                        fk.name AS FKName,
                        OBJECT_NAME(fk.parent_object_id) AS ReferencingTable
                    FROM sys.foreign_keys fk
                    INNER JOIN sys.tables t ON fk.referenced_object_id = t.object_id
                    WHERE t.name = @TableName
                    """;

        // Collect all foreign keys first
        List<(string fkName, string referencingTable)> fksToDelete = new();
        // The reader is closed when this block ends, before any ALTER TABLE runs; issuing another
        // command on the connection while the reader is still open would fail unless MARS is
        // enabled, which is why the keys are gathered into a list first.
        await using (SqlCommand cmd = new(query, connection))
        {
            // The name travels as a parameter, so the lookup needs no quoting; AddWithValue sends
            // a string as nvarchar, matching the sysname type of t.name.
            cmd.Parameters.AddWithValue("@TableName", tableName);

            await using SqlDataReader reader = await cmd.ExecuteReaderAsync();
            while (await reader.ReadAsync())
            {
                string fkName = reader.GetString(0);
                string referencingTable = reader.GetString(1);
                fksToDelete.Add((fkName, referencingTable));
            }
        }

        // Now drop them one by one
        foreach ((string fkName, string referencingTable) in fksToDelete)
        {
            // Both names are bracketed with ] doubled: a key FK]x on table T becomes ALTER TABLE
            // [T] DROP CONSTRAINT [FK]]x]. A failure stops the loop, and keys already dropped stay
            // dropped.
            await using SqlCommand dropCmd = new($"ALTER TABLE [{referencingTable.Replace("]", "]]")}] DROP CONSTRAINT [{fkName.Replace("]", "]]")}]", connection);
            await dropCmd.ExecuteNonQueryAsync();
        }
    }

    /// <summary>
    /// Deletes one directory row together with its documents, their pages and its
    /// DirectoryReference rows inside a single transaction on the caller's connection. It refuses a
    /// directory that still owns subdirectories, so removing a tree means deleting children before
    /// parents. On any error the transaction is rolled back and the exception rethrown, so either
    /// all four deletions happen or none do.
    /// </summary>
    public static async Task DeleteDirectoryAsync(SqlConnection connection, int directoryId)
    {
        if (!ActuallyDeleteDatabaseObjects)
        {
            await Task.Delay(100);
            return;
        }

        // BeginTransaction needs an open connection. Once a local transaction is pending,
        // SqlClient requires every command on this connection to carry it, which is why each
        // SqlCommand below is given the transaction. The await using disposal rolls back a
        // transaction that was never committed.
        await using SqlTransaction transaction = connection.BeginTransaction();

        try
        {
            // Check for child directories (safety check - should not happen if using post-order traversal)
            await using (SqlCommand cmd = new("SELECT COUNT(*) FROM Directorys WHERE OwnerI3D = @id", connection, transaction))
            {
                cmd.Parameters.AddWithValue("@id", directoryId);
                // COUNT(*) returns int, so the cast from the scalar object holds. Example: a
                // directory owning 3 subdirectories throws with the text has 3 child directories,
                // one owning 1 reads has 1 child directory.
                int childCount = (int)await cmd.ExecuteScalarAsync();
                if (childCount > 0)
                {
                    // Nothing has been deleted yet at this point; the catch below rolls back and
                    // rethrows this exception.
                    throw new InvalidOperationException(
                        $"Cannot delete directory {directoryId} because it has {childCount} child director{(childCount == 1 ? "y" : "ies")}. " +
                        "Child directories must be deleted first (use post-order traversal).");
                }
            }

            // Delete DocPages
            await using (SqlCommand cmd = new("DELETE dp FROM DocPages dp INNER JOIN Documents d ON d.I3D = dp.OwnerDoc WHERE d.OwnerDirI3D = @id", connection, transaction))
            {
                // Pages go first because they are found only through the join from
                // DocPages.OwnerDoc to Documents; once the documents are deleted, that join could
                // no longer reach their pages.
                cmd.Parameters.AddWithValue("@id", directoryId);
                await cmd.ExecuteNonQueryAsync();
            }
            // Delete Documents
            await using (SqlCommand cmd = new("DELETE FROM Documents WHERE OwnerDirI3D = @id", connection, transaction))
            {
                // Documents are removed after their pages and before the directory row, so no
                // document is left pointing at a deleted OwnerDirI3D.
                cmd.Parameters.AddWithValue("@id", directoryId);
                await cmd.ExecuteNonQueryAsync();
            }
            // Delete DirectoryReference
            await using (SqlCommand cmd = new("DELETE FROM DirectoryReference WHERE DirectoryI3D = @id", connection, transaction))
            {
                // DirectoryReference rows naming this directory are removed before the directory
                // itself, so none remain pointing at a deleted id.
                cmd.Parameters.AddWithValue("@id", directoryId);
                await cmd.ExecuteNonQueryAsync();
            }
            // Delete Directory
            await using (SqlCommand cmd = new("DELETE FROM Directorys WHERE I3D = @id", connection, transaction))
            {
                cmd.Parameters.AddWithValue("@id", directoryId);
                // For an id that does not exist, this and the steps above affect zero rows and the
                // method still commits without error.
                await cmd.ExecuteNonQueryAsync();
            }

            // Commit runs only after all four statements succeed, making the deletions visible
            // together.
            await transaction.CommitAsync();
        }
        catch
        {
            // Rollback undoes every statement run so far; throw then rethrows the original
            // exception with its stack trace, so the caller sees why the delete failed.
            await transaction.RollbackAsync();
            throw;
        }
    }

    #endregion
}
