using System;
using System.Reflection;

namespace Bradefen.Interfaces.Administration.Logins
{
    /// <summary>
    /// LicenseGuids
    /// </summary>
    public static class LicenseGuids
    {
        /// <summary>
        /// Get value from a static field
        /// </summary>
        /// <param name="fieldName">Name of the field to get</param>
        /// <returns>value or null if field not exists or is not static</returns>
        public static Guid? GetByFieldName(string fieldName)
        {
            // Reflection looks up only public static fields of this class, so the name must match
            // a field name exactly, with the same case, as written here (for example "CRMPro", not
            // "CrmPro"). Non-public and instance fields are never found, and any field added to
            // this class becomes reachable by name through this method without further
            // registration.
            FieldInfo staticField = typeof(LicenseGuids).GetField(fieldName, BindingFlags.Public | BindingFlags.Static);
            // An unknown name gives null rather than an exception, so callers must treat null as
            // "no such module". A null fieldName is not covered by this check, because
            // Type.GetField throws ArgumentNullException before the check is reached.
            if (staticField == null)
                return null;
            // GetValue(null) is valid because the field is static. The unboxing cast assumes every
            // public static field of this class is a Guid; a public static field of any other type
            // would make this line throw InvalidCastException instead of returning null. Renaming
            // a field changes the name callers must pass, so stored or configured names stop
            // resolving and return null.
            return (Guid)staticField.GetValue(null);
        }

        /// <summary>
        /// Bradefen Branch
        /// </summary>
        public static readonly Guid Branch = Guid.Parse("{00E05BF6-A7DC-46B0-945C-3E0F503A7904}");
        /// <summary>
        /// Bradefen
        /// </summary>
        public static readonly Guid Bradefen = Guid.Parse("{854166BA-A91B-4383-BEEF-3EF239CE93C5}");
        /// <summary>
        /// Bradefen Connector Gateway
        /// </summary>
        public static readonly Guid BradefenConnectorGateway = Guid.Parse("{B5DE5E5E-564E-42A4-A509-CA7488A226F8}");
        /// <summary>
        /// BradefenNexus
        /// </summary>
        public static readonly Guid BradefenNexus = Guid.Parse("{72C8C15D-D7F8-48E5-9CED-749A7AB2DED0}");
        /// <summary>
        /// Bradefen Outlook AddIn Pro
        /// </summary>
        public static readonly Guid BradefenOutlookAddInPro = Guid.Parse("{F3AAAA5B-91CF-428A-B437-1EB6FE3AFE79}");
        /// <summary>
        /// C-Flow
        /// </summary>
        public static readonly Guid CFlow = Guid.Parse("{EA10E2B9-438B-42D8-94C7-D9BB212F39EA}");
        /// <summary>
        /// Bradefen CLearning
        /// </summary>
        public static readonly Guid CLearning = Guid.Parse("{621B3B29-6F08-4382-9146-867F9E1BCC9D}");
        /// <summary>
        /// Communicator
        /// </summary>
        public static readonly Guid Communicator = Guid.Parse("{A7AE0ED8-21B0-4D33-8CAC-04F5E5E27B3C}");
        /// <summary>
        /// Bradefen CRMPro
        /// </summary>
        public static readonly Guid CRMPro = Guid.Parse("{FE4A51BC-C07C-4F06-9736-7D8240E6672F}");
        /// <summary>
        /// Data Updater
        /// </summary>
        public static readonly Guid DataUpdater = Guid.Parse("FAB555C7-149C-464D-B73A-9C704B0D2CE5");
        /// <summary>
        /// DATEV Online
        /// </summary>
        public static readonly Guid DatevOnline = Guid.Parse("06BDDA3D-076F-4158-9947-44A8FB4B3AC1");
        /// <summary>
        /// Developer
        /// </summary>
        public static readonly Guid Developer = Guid.Parse("{8A9E6F82-4DFF-4C93-916C-CEA90EE4ED22}");
        /// <summary>
        /// Docuform
        /// </summary>
        public static readonly Guid Docuform = Guid.Parse("{69f68E9C-1D92-4CB5-9D7E-1F353810CA38}");
        /// <summary>
        /// Bradefen Document Processing
        /// </summary>
        public static readonly Guid DocumentProcessing = Guid.Parse("{DE19D6E6-8438-4D64-8ADF-C315796E9B56}");
        /// <summary>
        /// Document Synchronization
        /// </summary>
        public static readonly Guid DocumentSync = Guid.Parse("{3402BCBB-8668-43B8-BDAA-384C1D09458F}");
        /// <summary>
        /// DownPaymentInvoice
        /// </summary>
        public static readonly Guid DownPaymentInvoice = Guid.Parse("{F3C8CB62-B4D9-40B1-869A-CA2DCC8990EE}");
        /// <summary>
        /// Escalations Server
        /// </summary>
        public static readonly Guid EscalationsServer = Guid.Parse("{C205E2FF-BA14-4610-A9A7-02C229187430}");

        /// <summary>
        /// Official app for Visoma supervisor
        /// </summary>
        public static readonly Guid ExternalAppVisoma = Guid.Parse("{9C3D40DC-BABF-4A56-B2F5-DF78F522280C}");
        /// <summary>
        /// External data sources
        /// </summary>
        public static readonly Guid ExternalDatasource = Guid.Parse("{2F33D2A9-D8AE-4E77-A917-662269F0F533}");

        /// <summary>
        /// GFIMax
        /// </summary>
        public static readonly Guid GFIMax = Guid.Parse("{72E083CF-0D88-490C-90BC-6A3280AA9D0D}");
        /// <summary>
        /// GfK
        /// </summary>
        public static readonly Guid GfK = Guid.Parse("{4CEC628C-E44F-41A7-9235-5916DA29B36A}");
        /// <summary>
        /// Grundfunktionalität für den GLS-Kurier
        /// </summary>
        public static readonly Guid GLS = Guid.Parse("{E0897D6F-C139-4280-8696-5BC5921D9F61}");
        /// <summary>
        /// Semi-Automatic Protocol Analysis
        /// </summary>
        public static readonly Guid ImportLicense = Guid.Parse("{CD02F67B-AEDD-4D62-9D0D-5BCCF51EB549}");
        /// <summary>
        /// Smart Notify
        /// </summary>
        public static readonly Guid INotify = Guid.Parse("{01632B00-CFC9-4477-AB1E-E712532D8EAF}");
        /// <summary>
        /// Invenigate Connector
        /// </summary>
        public static readonly Guid InvenigateConnector = Guid.Parse("{9EBFA354-66DA-4924-ADEF-B5266A20977C}");
        /// <summary>
        /// Bradefen Training
        /// </summary>
        public static readonly Guid ISeminare = Guid.Parse("65B8F45F-713B-4817-9998-822BA77A4F4A");
        /// <summary>
        /// ISuite 4
        /// </summary>
        public static readonly Guid ISuite4 = Guid.Parse("{E22F9EC2-A8EC-4640-9B1F-2B4C558C15A7}");
        /// <summary>
        /// iSuite Android 3.0.0
        /// </summary>
        public static readonly Guid ISuiteAndroid3_0 = Guid.Parse("{68C63D58-F8B5-49F6-8355-6E86EEF797F2}");
        /// <summary>
        /// ISuitePad
        /// </summary>
        public static readonly Guid iSuitePad = Guid.Parse("{00B6D344-1487-41AB-8677-17702D8859B1}");
        /// <summary>
        /// ISuite IPad 3.0.0
        /// </summary>
        public static readonly Guid ISuiteIPad3_0 = Guid.Parse("{78C00FD9-AE90-483F-A4C4-CD75E21B1598}");
        /// <summary>
        /// iSuitePhone
        /// </summary>
        public static readonly Guid iSuitePhone = Guid.Parse("{914C209E-F606-47AD-8C4F-B918D45112CB}");
        /// <summary>
        /// ISuite IPhone 3.0.0
        /// </summary>
        public static readonly Guid ISuiteIPhone3_0 = Guid.Parse("{3A2CD8CB-AAA9-4302-8B58-23A1EC49D22A}");
        /// <summary>
        /// ISuite Windows 3.0.0
        /// </summary>
        public static readonly Guid ISuiteWindows3_0 = Guid.Parse("{52BA5C0B-15E5-48EF-ACCB-283F550B2D29}"); 
        /// <summary>
        /// Mailing Web Links
        /// </summary>
        public static readonly Guid MailingWebLinks = Guid.Parse("{291EADE8-F69D-4A4E-91B1-3689349A013A}");
        /// <summary>
        /// MailScanner
        /// </summary>
        public static readonly Guid MailScanner = Guid.Parse("{BED73AD0-967D-4884-B56E-E25596882E57}");
        /// <summary>
        /// Bradefen MailScanner.NET
        /// </summary>
        public static readonly Guid MailScannerNET = Guid.Parse("{D2AE0623-42E8-442F-BFC2-EAC61C408AC2}");
        /// <summary>
        /// Gruppenruffunktion
        /// </summary>
        public static readonly Guid ModuleTapi = Guid.Parse("{41F6B8A5-0B5F-4FC8-B580-94A83EE566C7}");
        /// <summary>
        /// MSP-Connector
        /// </summary>
        public static readonly Guid MspCollector = Guid.Parse("{CD824D96-0F3F-4273-8665-349E8DBA5BE7}");
        /// <summary>
        /// Bradefen MSP Module
        /// </summary>
        public static readonly Guid MspModule = Guid.Parse("{EF299CBD-35AD-4A45-A637-6850F35F7405}");
        /// <summary>
        /// N-Central
        /// </summary>
        public static readonly Guid NAble = Guid.Parse("{A98E2118-EC54-45C5-92A7-61AE941277D5}");
        /// <summary>
        /// Passwort Manager
        /// </summary>
        public static readonly Guid PasswordManager = Guid.Parse("{03F8950D-1502-4723-AEA0-3182A303B2CE}");
        /// <summary>
        /// Bradefen Password Export
        /// </summary>
        public static readonly Guid PasswordExport = Guid.Parse("{6B670FDD-6647-43E1-AF49-CFFBD80D8D70}");
        /// <summary>
        /// Bradefen PLM
        /// </summary>
        public static readonly Guid PLM = Guid.Parse("{F3F744FC-B24E-456B-B1B7-F7172A8E3B9A}");
        /// <summary>
        /// Bradefen Production Management
        /// </summary>
        public static readonly Guid ProductionManagement = Guid.Parse("{B2EC80DA-EEF8-41EE-B461-DC564B7106AF}");
        /// <summary>
        /// Product Preview
        /// </summary>
        public static readonly Guid ProductPreview = Guid.Parse("{680E698F-44BE-40B8-80CD-CA2ECC7B1D29}");
        /// <summary>
        /// Project Finder
        /// </summary>
        public static readonly Guid ProjectFinder = Guid.Parse("{61136208-742B-44E4-B00D-C32ED26775A3}");
        /// <summary>
        /// Bradefen Project Management
        /// </summary>
        public static readonly Guid ProjectManagement = Guid.Parse("{6A745EC0-0DDC-4955-A93A-E314A7F5E65E}");
        /// <summary>
        /// Bradefen Updater riversuite plugin lite
        /// </summary>
        public static readonly Guid RiversuiteBradefenUpdater = Guid.Parse("{A1E0575F-1A8F-4D91-9EF0-BE23E877AE8D}");
        /// <summary>
        /// Bradefen riversuite plugin lite
        /// </summary>
        public static readonly Guid RiversuiteCveMatching = Guid.Parse("{2BCECCE8-7C48-44E3-A70F-3096E2A05EB1}");
        /// <summary>
        /// Bradefen riversuite plugin lite
        /// </summary>
        public static readonly Guid RiversuiteInventory = Guid.Parse("{5B6FD73E-A6F3-4B90-89F7-B99658976743}");
        /// <summary>
        /// Bradefen riversuite plugin lite
        /// </summary>
        public static readonly Guid RiversuiteCompliance = Guid.Parse("{5CBA0736-81E4-4AEA-9793-B367CF25A84A}");
        /// <summary>
        /// Bradefen riversuite plugin lite
        /// </summary>
        public static readonly Guid RiversuiteMonitoring = Guid.Parse("{5153A8E7-2676-41A1-8B0E-797DCBDC983A}");
        /// <summary>
        /// Bradefen riversuite plugin lite
        /// </summary>
        public static readonly Guid RiversuiteRFlow = Guid.Parse("{AD69A695-2912-4DB0-A5B8-C8B6AE8821AE}");
        /// <summary>
        /// Bradefen riversuite plugin lite
        /// </summary>
        public static readonly Guid RiversuiteSupRemo = Guid.Parse("{B7117610-D6A7-4C63-915E-2F5929F11EE0}");
        /// <summary>
        /// Bradefen riversuite plugin lite
        /// </summary>
        public static readonly Guid RiversuiteDirectNowRealtimeConnection = Guid.Parse("{5E9B82AA-E9DA-401E-B344-799E4C54B3CD}");
        /// <summary>
        /// Bradefen riversuite plugin lite
        /// </summary>
        public static readonly Guid RiversuiteN13Module = Guid.Parse("{4E10F1B0-0A44-439B-B08F-F40A1155DC0B}");
        /// <summary>
        /// Bradefen riversuite plugin lite
        /// </summary>
        public static readonly Guid RiversuitePackageStudio = Guid.Parse("{203AEB29-1455-41C4-86FA-B5E116288850}");
        /// <summary>
        /// Bradefen riversuite pro
        /// </summary>
        public static readonly Guid RiversuitePro = Guid.Parse("{D9A075AA-992C-4BCE-A92D-FF2FC07E97D3}");
        /// <summary>
        /// Bradefen riversuite enterprise
        /// </summary>
        public static readonly Guid RiversuiteEnterprise = Guid.Parse("{1568D358-1C9C-4650-9A9F-61AE48E67D45}");
        /// <summary>
        /// Bradefen riversuite third party import
        /// </summary>
        public static readonly Guid RiversuiteThirdPartyImport = Guid.Parse("{48AB2A16-CD96-48FC-A1D5-ECB2C528A34E}");
        /// <summary>
        /// Bradefen riversuite developer
        /// </summary>
        public static readonly Guid RiversuiteDeveloper = Guid.Parse("{4D64BADE-9E29-4734-958D-53277DE0D958}");
        /// <summary>
        /// Bradefen riversuite mobile
        /// </summary>
        public static readonly Guid RiversuiteMobile = Guid.Parse("{CEAE8D01-869A-495C-8038-663430CC951D}");
        /// <summary>
        /// Bradefen riversuite online
        /// </summary>
        public static readonly Guid RiversuiteOnline = Guid.Parse("{481D4431-3C4C-4AF7-A2AE-23141E571976}");
        /// <summary>
        /// RMM Backup
        /// </summary>
        public static readonly Guid RiversuiteRMMBackup = Guid.Parse("{6BA8B306-F05B-4D42-A488-98898747F4BB}");
        /// <summary>
        /// RMM Pay per use
        /// </summary>
        public static readonly Guid RiversuitePayPerUse = Guid.Parse("{B4724EA9-4720-4ED8-80F9-2833E8CC8A3C}");
        /// <summary>
        /// Rma Beta!
        /// </summary>
        public static readonly Guid RmaBeta = Guid.Parse("{FE7D0BA0-3B75-4190-BFC8-ACFFB5E06350}");
        /// <summary>
        /// Service Board
        /// </summary>
        public static readonly Guid ServiceBoard = Guid.Parse("{C195C5DC-0025-4CBD-B57F-DC99D7134377}");
        /// <summary>
        /// ServiceBoard Online
        /// </summary>
        public static readonly Guid ServiceBoardOnline = Guid.Parse("{9A6D3CEA-2123-4830-AC89-8A16BAFF9AB4}");
        /// <summary>
        /// small surface inventory for Dalrotia App import
        /// </summary>
        public static readonly Guid SmallRiverSuiteInventoryForDalrotia = Guid.Parse("{41A2539F-0273-4E1F-80B8-36CA3E514683}");
        /// <summary>
        /// SupplierReceiptExport
        /// </summary>
        public static readonly Guid SupplierReceiptExport = Guid.Parse("{D20FB289-CD80-40A5-838D-9E662F0A35BF}");
        /// <summary>
        /// TANSS-Schnittstelle
        /// </summary>
        public static readonly Guid TANSSInterface = Guid.Parse("{427CC765-1699-4472-A399-063E7A05D8D4}");
        /// <summary>
        /// TapiServer
        /// </summary>
        public static readonly Guid TapiServer = Guid.Parse("{33B7441B-D409-4D01-8F47-CD20139AE539}");
        /// <summary>
        /// Aufgaben- und Terminverwaltung
        /// </summary>
        public static readonly Guid TaskManagement = Guid.Parse("{C5A29942-2BA8-4ED8-BC6A-80FA61FBBB98}");
        /// <summary>
        /// These two identifiers have no summary but are still found by GetByFieldName under their
        /// exact field names. Guid.Parse accepts both the braced and unbraced forms used across
        /// this class, so the format of each literal does not affect the resulting value or lookup.
        /// </summary>
        public static readonly Guid TaskManagementTickets = Guid.Parse("{44014848-CBA4-49F3-B9AA-BF76689AFE56}");
        public static readonly Guid TaskManagementReportServer = Guid.Parse("{5E6DF6E3-B349-47BC-B1F6-A2294374FC55}");
        /// <summary>
        /// Web Cart
        /// </summary>
        public static readonly Guid WebCart = Guid.Parse("{56AB3B61-C2C3-4572-8124-3E85BA007E8E}");
        /// <summary>
        /// Web Cart 2
        /// </summary>
        public static readonly Guid WebCart2 = Guid.Parse("{739E245D-AFCC-4B02-8B3D-582BA7607AE1}");
        /// <summary>
        /// WebSuite Pro
        /// </summary>
        public static readonly Guid WebSuitePro = Guid.Parse("{D97D0FD8-8804-4EB9-8BB9-279E2A29D1A7}");
        /// <summary>
        /// WebSuite Pro External Connect
        /// </summary>
        public static readonly Guid WebSuiteProExternalConnect = Guid.Parse("{32C38D9B-F8F5-46CE-B86A-B5548244D6E0}");
        /// <summary>
        /// River-Connector for TeamViewer
        /// </summary>
        public static readonly Guid RiverTeamviewer = Guid.Parse("{3DF10E0B-8B0F-4A48-B05E-FDCD291F51E6}");
        /// <summary>
        /// Authlogics - Yubikey Online Anwendung 
        /// </summary>
        public static readonly Guid AuthlogicsRiverIntegration = Guid.Parse("{859E9223-6F6A-4D11-8BF3-4606A896C151}");
    }
}
