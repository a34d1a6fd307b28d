/*
 * Declares the integer identifiers for user rights, plus one account-name string, as compile-time
 * constants; the file holds no logic. The top level is a flat list of RIGHT_ names. Nested classes
 * regroup many of the same numbers by area, so one right is often reachable under two names with
 * identical values, and a check written with either name tests the same right. Because these are
 * const, each assembly that references one embeds its number, so changing a value only takes
 * effect in assemblies rebuilt afterwards. Members marked [Obsolete] without arguments still build
 * when referenced, but each use raises a warning.
 */
using System;

namespace Bradefen.BusinessLogic.Administration.Rights
{
    /// <summary>
    /// The class is not static and has no instance members, so an instance would carry no state.
    /// Every value is read through the type name, such as UserRightsConst.RIGHT_AUFTRAG or
    /// UserRightsConst.Sales.Customer.ID.
    /// </summary>
    public class UserRightsConst
    {
        /// <summary>
        /// This is the only string constant; every other member is an int. String equality with ==
        /// in C# is ordinal and case-sensitive, so a name that differs only in letter case would
        /// not compare equal to it.
        /// </summary>
        public const string ADMIN_ACCOUNT = "Administratoren";
        /// <summary>
        /// Stands outside every nested group, and no other constant in the class shares its value.
        /// </summary>
        public const int UPLOAD_PORTAL_REPORTS = 99999458;
        /// <summary>
        /// TAPI_SUPPORT and RIGHT_TAPI both hold 20400070. Because the two values are equal, they
        /// cannot both appear as case labels in one switch, since C# rejects duplicate case values.
        /// </summary>
        [Obsolete]
        public const int LOGGED_IN_USER_VIEW = 10130;
        [Obsolete]
        public const int TAPI_SUPPORT = 20400070;
        /// <summary>
        /// Holds the same value as RIGHT_KASSENBUCHERWEITERT (20400087), and both are obsolete, so
        /// either name reaches the same right.
        /// </summary>
        [Obsolete]
        public const int ACCOUNTING_BOOK_EXTENDED_VIEW = 20400087;
        /// <summary>
        /// Holds the same value as RIGHT_WARENKORB (20400182), so the market-basket right is
        /// reachable under two names.
        /// </summary>
        [Obsolete]
        public const int SHOW_MARKET_BASKET = 20400182;
        /// <summary>
        /// From here on the flat RIGHT_ list begins. Several of its values reappear as nested IDs:
        /// RIGHT_ARTIKELSTAMM (10220) equals Purchase.StockList.ID, and RIGHT_KUNDENSTAMM (10310)
        /// equals Sales.Customer.ID.
        /// </summary>
        public const int RIGHT_LIEFERANTENSTAMM = 10210;
        public const int RIGHT_ARTIKELSTAMM = 10220;
        /// <summary>
        /// Shares 10300 with Sales.ID, so a check against the Sales area ID tests this right as
        /// well.
        /// </summary>
        public const int RIGHT_VERTRAGSABRIGHT_NUNG = 10300;
        public const int RIGHT_KUNDENSTAMM = 10310;
        public const int RIGHT_BESTVORSCHLSETTINGS = 10370;
        /// <summary>
        /// Equal to Sales.Cashbox.BarInvoice.ID (10382). Both sides are obsolete, so the obsolete
        /// marking is consistent across the two names.
        /// </summary>
        [Obsolete]
        public const int RIGHT_BARRIGHT_NUNG = 10382;
        /// <summary>
        /// Equal to Sales.Cashbox.Accountingbook.ID (10383), which is also obsolete.
        /// </summary>
        [Obsolete]
        public const int RIGHT_KASSENBUCH = 10383;
        /// <summary>
        /// Same number as Administration.EmployeeManagement.ID (10520).
        /// </summary>
        public const int RIGHT_PERSONALMANAGEMENT = 10520;
        /// <summary>
        /// The values 40001 to 40005 run consecutively. 40001 is also
        /// Sales.Customer.CustomerCommon.Order.ID, and 40004 is PickUpList.ID. The nested
        /// DeliveryList, Invoice and CreditVoucher classes declare no ID, so 40002, 40003 and 40005
        /// exist only under these flat names. Offer.ID (40000) and Helpdesk.ID (40006) border the
        /// run but have no flat name.
        /// </summary>
        public const int RIGHT_AUFTRAG = 40001;
        public const int RIGHT_LIEFERSCHEIN = 40002;
        public const int RIGHT_RECHNUNG = 40003;
        public const int RIGHT_ABHOLSCHEIN = 40004;
        public const int RIGHT_GUTSCHRIFT = 40005;
        public const int RIGHT_BESCHAFFENHEITANLEGEN = 101301;
        public const int RIGHT_SONDERAKTIONEN = 111170;

        #region / Drucken

        /// <summary>
        /// The values 2060001 to 2060018 form triplets of show, edit and print per document type.
        /// For example, Offer uses SHOW_OFFERS 2060001, EDIT_OFFER 2060002 and this print right
        /// 2060003, and Order uses 2060004, 2060005 and 2060006. Only the print rights sit in this
        /// flat region. 2060003, 2060006 and 2060015 also exist as nested PRINT_OFFERS, PRINT_ORDER
        /// and PICK_UP_LIST_PRINT, while 2060009, 2060012 and 2060018 exist only here.
        /// </summary>
        public const int RIGHT_ANGEBOTEDRUCKEN = 2060003;
        public const int RIGHT_AUFTRAGEDRUCKEN = 2060006;
        public const int RIGHT_LIEFERSCHEINEDRUCKEN = 2060009;
        public const int RIGHT_RECHNUNGENDRUCKEN = 2060012;
        public const int RIGHT_ABHOLSCHEINEDRUCKEN = 2060015;
        public const int RIGHT_GUTSCHRIFTENDRUCKEN = 2060018;
        /// <summary>
        /// The service and repair rights from 2060019 to 2060024 are all obsolete, and none of them
        /// has a nested twin.
        /// </summary>
        [Obsolete]
        public const int RIGHT_SERVICEANZEIGEN = 2060019;
        [Obsolete]
        public const int RIGHT_SERVICEBEARBEITEN = 2060020;
        [Obsolete]
        public const int RIGHT_SERVICEDRUCKEN = 2060021;
        [Obsolete]
        public const int RIGHT_REPARATURENANZEIGEN = 2060022;
        [Obsolete]
        public const int RIGHT_REPARATURENBEARBEITEN = 2060023;
        [Obsolete]
        public const int RIGHT_REPARATURENDRUCKEN = 2060024;
        public const int RIGHT_BESUCHSBERICHTEANZEIGEN = 2060025;
        public const int RIGHT_BESUCHSBERICHTEBEARBEITEN = 2060026;
        public const int RIGHT_BESUCHSBERICHTEDRUCKEN = 2060027;
        /// <summary>
        /// Same value as Sales.Documents.MANAGE_DOCUMENTS (2060028).
        /// </summary>
        public const int RIGHT_DOKUMENTEVERWALTEN = 2060028;
        /// <summary>
        /// Same value as CustomerCommon.Order.SET_ORDER_AS_PRODUCED (2060030).
        /// </summary>
        public const int RIGHT_AUFTRAGPRODUZIERT = 2060030;
        /// <summary>
        /// Same value as CustomerCommon.Crm.ID (2060033), so the Crm group ID and this flat right
        /// are one right.
        /// </summary>
        public const int RIGHT_AKQUISE = 2060033;
        public const int RIGHT_OBJEKTMODELL = 2060034;

        #endregion

        /// <summary>
        /// Equal to Purchase.StockList.CHANGE_EXTERNAL_MANUFACTURER_TEXT (20400014).
        /// </summary>
        public const int RIGHT_FREMDARTIKELTEXTAENDERN = 20400014;
        [Obsolete]
        public const int RIGHT_STATISTIK = 20400015;
        public const int RIGHT_KREDITORLOESCHEN = 20400017;
        public const int RIGHT_KREDITORENEXPORT = 20400019;
        /// <summary>
        /// 20400020 is also Order.PRINT_OPEN_ORDER_LIST. The next constant, 20400021 for open
        /// delivery lists, has no nested counterpart.
        /// </summary>
        public const int RIGHT_OFFENEAUFTRAGEDRUCK = 20400020;
        public const int RIGHT_OFFENELIEFERSCHEINEDRUCK = 20400021;
        /// <summary>
        /// This constant and the next two (20400022 to 20400024) equal StockList.STORE_ARTICLE,
        /// CREATE_NEW_ARTICLE and CHANGE_ARTICLE_PRICE.
        /// </summary>
        public const int RIGHT_ARTIKELSPEICHERN = 20400022;
        public const int RIGHT_ARTIKELANLEGEN = 20400023;
        public const int RIGHT_PREISEAENDERN = 20400024;
        /// <summary>
        /// Declared among the 204000xx values, but declaration position has no effect on a const,
        /// so moving it would change nothing.
        /// </summary>
        public const int RIGHT_MITARBEITERAUSLASTUNG = 10930;
        public const int RIGHT_FREMDAUSLASTUNG = 20400026;
        /// <summary>
        /// Same value as Order.SCAN_SERIALNUMBER_IN_ORDER (20400027).
        /// </summary>
        public const int RIGHT_AUFBARCODEERFASSUNG = 20400027;
        /// <summary>
        /// The serial-number rights map onto Purchase.StockList.SerialAdministration: 20400028 is
        /// REPLACE_SERIAL_NUMBER, RIGHT_BARCODEENTFERNEN 20400032 is
        /// REMOVE_SERIAL_NUMBER_FROM_ORDER, RIGHT_SNAUSBUCHEN 20400033 is REMOVE_SERIAL_NUMBER, and
        /// 20400034 and 20400035 are ADD and GENERATE.
        /// </summary>
        public const int RIGHT_SERIENNUMMERNERSETZEN = 20400028;
        public const int RIGHT_KREDHOTLINE = 20400030;
        /// <summary>
        /// Same value as Offer.ALLOW_IGNORE_MINIMUM_PRICE. No other document class declares a
        /// minimum-price right.
        /// </summary>
        public const int RIGHT_MINDESTPREISEIGNORIEREN = 20400031;
        public const int RIGHT_BARCODEENTFERNEN = 20400032;
        public const int RIGHT_SNAUSBUCHEN = 20400033;
        public const int RIGHT_SNHINZUFUGEN = 20400034;
        public const int RIGHT_SNGENERIEREN = 20400035;
        public const int RIGHT_GARANTIERIGHT_NUNG = 20400036;
        /// <summary>
        /// Same value as StockList.PARTS_LIST (20400037).
        /// </summary>
        public const int RIGHT_STUECKLISTEN = 20400037;
        public const int RIGHT_PPSARBEITSPLANANLEGEN = 20400038;
        /// <summary>
        /// The INV rights from 20400041 to 20400047 match Purchase.Inventory's DROP_INVENTORY,
        /// CLOSE_INVENTORY, CREATE_INVENTORY_GROUP, REMOVE_ARTICLE_FROM_INVENTORY_GROUP,
        /// DELETE_INVENTORY_GROUP, PRINT_INVENTORY_STATISTIC and CHANGE_INVENTORY_SETTINGS, in that
        /// order. Inventory.CREATE_INVENTORY (20400040) has no flat name.
        /// </summary>
        public const int RIGHT_INVVERWERFEN = 20400041;
        public const int RIGHT_INVABSCHLIESSEN = 20400042;
        public const int RIGHT_INVGRUPPANLEGEN = 20400043;
        public const int RIGHT_INVDELARTIKEL = 20400044;
        public const int RIGHT_INVDELGRUPP = 20400045;
        public const int RIGHT_INVDRUCK = 20400046;
        public const int RIGHT_INVOPTIONENAENDERN = 20400047;
        /// <summary>
        /// BESTELLUNGANLEGEN (20400048) is not Inventory.UNLOCK_INVENTORY_GROUP, which has the
        /// same value as RIGHT_INVENTURGRUPPENENTSPERREN (20400253).
        /// </summary>
        public const int RIGHT_BESTELLUNGANLEGEN = 20400048;
        /// <summary>
        /// Equal to SerialAdministration.LIST_MISSING_SERIAL_NUMBER. RIGHT_SNZURUECKSETZEN
        /// (20400055) likewise equals RESET_SERIAL_NUMBER.
        /// </summary>
        public const int RIGHT_FEHLSNSANZEIGEN = 20400051;
        public const int RIGHT_FREMDTODOLISTE = 20400052;
        /// <summary>
        /// Same value as Administration.EmployeeManagement.ADMINISTRATE_ALL_EMPLOYEES (20400053).
        /// </summary>
        public const int RIGHT_BENUTZERBEARB = 20400053;
        public const int RIGHT_SNZURUECKSETZEN = 20400055;
        public const int RIGHT_LEISTUNGIMAUSLAND = 20400056;
        public const int RIGHT_CLICKABRIGHT_NUNG = 20400058;
        public const int RIGHT_PPSVERFUEGBAR = 20400059;
        /// <summary>
        /// Same value as Logistic.WAREHOUSE_MANAGEMENT (20400061).
        /// </summary>
        public const int RIGHT_NEBENLAGER = 20400061;
        public const int RIGHT_ANFRAGEDRUCK = 20400064;
        public const int RIGHT_BESTELLUNGDRUCK = 20400065;
        public const int RIGHT_WARENEINGANGDRUCK = 20400066;
        public const int RIGHT_KALENDER = 20400062;
        public const int RIGHT_CMANAGE = 20400067;
        public const int RIGHT_KALKULATIONDRUCK = 20400068;
        public const int RIGHT_WARENEINGANGPREISE = 20400069;
        /// <summary>
        /// Second name for 20400070, shared with TAPI_SUPPORT at the top of the class.
        /// </summary>
        [Obsolete]
        public const int RIGHT_TAPI = 20400070;
        /// <summary>
        /// The rights from 20400075 to 20400081 equal Sales.Documents CHANGE_DOCUMENTS,
        /// READ_DOCUMENTS, ADD_DOCUMENTS, ADD_DIRECTORY, DELETE_DIRECTORY, MOVE_DIRECTORY and
        /// RENAME_DIRECTORY. Documents.DELETE_DOCUMENTS (20400074) has no flat name.
        /// </summary>
        public const int RIGHT_DOCUMENTFILECHANGE = 20400075;
        public const int RIGHT_DOCUMENTFILEREAD = 20400076;
        public const int RIGHT_DOCUMENTFILEADD = 20400077;
        public const int RIGHT_DOCUMENTDIRECTORYADD = 20400078;
        public const int RIGHT_DOCUMENTDIRECTORYDELETE = 20400079;
        public const int RIGHT_DOCUMENTDIRECTORYMOVE = 20400080;
        public const int RIGHT_DOCUMENTDIRECTORYRENAME = 20400081;
        public const int RIGHT_ERLOESKONTOINRECHNUNGAENDERN = 20400083;
        /// <summary>
        /// RIGHT_MAILING further down is defined from this constant, so changing this value moves
        /// both names together.
        /// </summary>
        public const int RIGHT_MAILINGERSTELLEN = 20400086;
        [Obsolete]
        public const int RIGHT_KASSENBUCHERWEITERT = 20400087;
        /// <summary>
        /// Same value as CustomerCommon.SaveCustomer.CREATE_ADDRESS_CONTACT (20400094). The
        /// neighbouring EditCustomer.EDIT_CUSTOMER_CONTACT (20400095) has no flat name.
        /// </summary>
        public const int RIGHT_KUNDEANSPRIGHT_PARTNERANLEGEN = 20400094;
        /// <summary>
        /// The supplier create and change rights from 20400096 to 20400099 have no nested twin,
        /// because Purchase.Supplier declares only show rights and EDIT_LIMIT.
        /// </summary>
        public const int RIGHT_LIEFERANTANLEGEN = 20400096;
        public const int RIGHT_LIEFERANTAENDERN = 20400097;
        public const int RIGHT_LIEFERANTANSPRIGHT_PARTNERANLEGEN = 20400098;
        public const int RIGHT_LIEFERANTANSPRIGHT_PARTNERAENDERN = 20400099;
        public const int RIGHT_EKAKTUALISIERENOHNENEUEVERSION = 20400100;
        public const int RIGHT_RECHNUNGSTORNIEREN = 20400101;
        public const int RIGHT_LIEFERANTENANLAGEENTSPERREN = 20400104;
        /// <summary>
        /// These two equal StockList.BOOK_TO_STOCK and BOOK_FROM_STOCK (20400105 and 20400106).
        /// </summary>
        public const int RIGHT_ARTIKELLAGERZUBUCHUNG = 20400105;
        public const int RIGHT_ARTIKELLAGERABBUCHUNG = 20400106;
        [Obsolete]
        public const int RIGHT_SUMMENFUSSZEILEKUNDENSTAMM = 20400107;
        [Obsolete]
        public const int RIGHT_SUMMENFUSSZEILELIEFERENTENSTAMM = 20400108;
        /// <summary>
        /// The helpdesk rights from 20400109 to 20400113 equal Helpdesk ADD_NEW_HELPDESK_TYPE,
        /// ADD_NEW_HELPDESK_MAIN_CATEGORY, ADD_NEW_HELPDESK_SUB_CATEGORY1,
        /// ADD_NEW_HELPDESK_SUB_CATEGORY2 and CLOSE_REQUEST.
        /// </summary>
        public const int RIGHT_HELPDESKNEUERTYP = 20400109;
        public const int RIGHT_HELPDESKNEUEHAUPTKATEGORIE = 20400110;
        public const int RIGHT_HELPDESKNEUEUNTERKATEGORIE1 = 20400111;
        public const int RIGHT_HELPDESKNEUEUNTERKATEGORIE2 = 20400112;
        public const int RIGHT_HELPDESKREQUESTABSCHLIESSEN = 20400113;
        /// <summary>
        /// The values 20400115 to 20400118 are CHANGE_ADVISER2 in Offer, Order, DeliveryList and
        /// Invoice, and RIGHT_ADMAENDERNGUTSCHRIFT (20400147) is CreditVoucher.CHANGE_ADVISER2. The
        /// CHANGE_ADVISER1 values (20800074 to 20800079) have no flat names.
        /// </summary>
        public const int RIGHT_ADMAENDERNANGEBOT = 20400115;
        public const int RIGHT_ADMAENDERNAUFTRAG = 20400116;
        public const int RIGHT_ADMAENDERNLIEFERSCHEIN = 20400117;
        public const int RIGHT_ADMAENDERNRECHNUNG = 20400118;
        /// <summary>
        /// Interleaves with Purchase.Supplier without sharing values. RIGHT_ANFRAGE is 20400119
        /// while Supplier.Offer.SHOW_OFFER is 20400120, RIGHT_BESTELLUNG is 121 against SHOW_ORDER
        /// 122, and so on, so the two sets are distinct rights.
        /// </summary>
        public const int RIGHT_ANFRAGE = 20400119;
        /// <summary>
        /// Equals Administration.ARTICLE_TRACKING (10570). It differs from
        /// StockList.RIGHT_ARTIKELVERFOLGUNG, which is 20400169 despite the similar name.
        /// </summary>
        public const int RIGHT_ARTIKELVERFOLGUNGINTERN = 10570;
        public const int RIGHT_BESTELLUNG = 20400121;
        public const int RIGHT_WARENEINGANG = 20400123;
        public const int RIGHT_KALKULATION = 20400125;
        /// <summary>
        /// Purchase.Supplier.CreditVoucher.SHOW_CREDIT_VOUCHER is 20400135, which matches none of
        /// the supplier credit rights 20400133, 20400134 and 20400136 declared here.
        /// </summary>
        public const int RIGHT_LIEFERANTENGUTSCHRIFT = 20400133;
        public const int RIGHT_LIEFERANTENGUTSCHRIFTANLEGEN = 20400134;
        public const int RIGHT_LIEFERANTENGUTSCHRIFTDRUCKEN = 20400136;
        public const int RIGHT_RUECKSENDUNG = 20400127;
        public const int RIGHT_RUECKSENDUNGANZEIGEN = 20400128;
        public const int RIGHT_REPARATUREINGANG = 20400129;
        public const int RIGHT_REPARATUREINGANGANZEIGEN = 20400130;
        /// <summary>
        /// Same value as Helpdesk.MATURITY_CHANGE (20400131).
        /// </summary>
        public const int RIGHT_HELPDESKFAELLIGKEITAENDERN = 20400131;
        public const int RIGHT_ANLAGENALLERBENUTZERANZEIGEN = 20400137;
        /// <summary>
        /// Same value as Administration.CHANGE_SYSTEM_SETTINGS, and both are obsolete.
        /// </summary>
        [Obsolete]
        public const int RIGHT_SYSTEMSETTINGS = 20400138;
        public const int RIGHT_EINHEITENVERWALTUNG = 20400139;
        /// <summary>
        /// Of the date rights from 20400140 to 20400145, 140 is Offer.CAN_CHANGE_DATE, 141 is
        /// Order.CHANGE_ORDER_DATE and 144 is
        /// PickUpList.DATE_OF_THE_NEW_REMOVAL_ORDER_REFERRED_VERSION. The values 142, 143 and 145
        /// exist only here. Contracts.CAN_CHANGE_DATE (20400146) has no flat name.
        /// </summary>
        public const int RIGHT_ANGEBOTDATUMEDITIERBARNEUEVERSION = 20400140;
        public const int RIGHT_AUFTRAGDATUMEDITIERBARNEUEVERSION = 20400141;
        public const int RIGHT_LIEFERSCHEINDATUMEDITIERBARNEUEVERSION = 20400142;
        public const int RIGHT_RECHNUNGDATUMEDITIERBARNEUEVERSION = 20400143;
        public const int RIGHT_ABHOLSCHEINDATUMEDITIERBARNEUEVERSION = 20400144;
        public const int RIGHT_GUTSCHRIFTDATUMEDITIERBARNEUEVERSION = 20400145;
        public const int RIGHT_ADMAENDERNGUTSCHRIFT = 20400147;
        /// <summary>
        /// The values 20400149 to 20400160 form show-own and show-own-branch pairs for Offer,
        /// Order, DeliveryList, PickUpList, Invoice and CreditVoucher. Only this Offer pair (149
        /// and 150) also has flat names.
        /// </summary>
        public const int RIGHT_ANGEBOTANZEIGENEIGENE = 20400149;
        public const int RIGHT_ANGEBOTANZEIGENFILIALE = 20400150;
        /// <summary>
        /// Of the VAT rights from 20400161 to 20400166, 161 is
        /// Offer.CHANGE_VAT_FOR_RECEIPT_ARTICLE, 162 is Order.CHANGE_VAT_OF_ORDER_POSITION and 164
        /// is PickUpList.CHANGE_TAX_FOR_PICK_UP_LIST_POSITION. The values 163, 165 and 166 exist
        /// only here.
        /// </summary>
        public const int RIGHT_MWSTAENDERNANGEBOT = 20400161;
        public const int RIGHT_MWSTAENDERNAUFTRAG = 20400162;
        public const int RIGHT_MWSTAENDERNLIEFERSCHEIN = 20400163;
        public const int RIGHT_MWSTAENDERNABHOLSCHEIN = 20400164;
        public const int RIGHT_MWSTAENDERNRECHNUNG = 20400165;
        public const int RIGHT_MWSTAENDERNGUTSCHRIFT = 20400166;
        [Obsolete]
        public const int RIGHT_WEBSUITE = 20400167;
        [Obsolete]
        public const int RIGHT_WEBHELPDESK = 20400168;
        /// <summary>
        /// Same value as Order.CHANGE_ORDER_QUANTITY_LOWER_THAN_THE_ALREADY_ORDERD_QUANTITY
        /// (20400171). The picked-quantity variant (20400172) has no flat name.
        /// </summary>
        public const int RIGHT_AUFTRAGMENGEREDUZIEREN = 20400171;
        [Obsolete]
        public const int RIGHT_KHKKUNDENEXPORT = 20400174;
        [Obsolete]
        public const int RIGHT_FERTIGUNGSKONFIGURATION = 20400175;
        [Obsolete]
        public const int RIGHT_WEBSHOP = 20400176;
        public const int RIGHT_KUNDENTEXTE = 20400177;
        public const int RIGHT_TEXTBAUSTEINE = 20400178;
        /// <summary>
        /// Same value as Logistic.Commissioning.GENERATE_BARCODES (20400179).
        /// </summary>
        public const int RIGHT_KOMMISSIONIERUNGSNGENERIEREN = 20400179;
        public const int RIGHT_KALENDERANZEIGENALLE = 20400180;
        public const int RIGHT_KALENDERANZEIGENEIGENE = 20400181;
        /// <summary>
        /// Second name for 20400182, shared with SHOW_MARKET_BASKET.
        /// </summary>
        [Obsolete]
        public const int RIGHT_WARENKORB = 20400182;
        [Obsolete]
        public const int RIGHT_DATEVSELF = 20400183;
        /// <summary>
        /// Same value as Sales.Cashbox.FINAL_CASH, and both are obsolete.
        /// </summary>
        [Obsolete]
        public const int RIGHT_KASSENABSCHLUSS = 20400184;
        [Obsolete]
        public const int RIGHT_PROJEKTVERWALTUNG = 20400185;
        [Obsolete]
        public const int RIGHT_PROJEKTVERWALTUNGANZEIGEN = 20400186;
        [Obsolete]
        public const int RIGHT_PROJEKTVERWALTUNGANZEIGENEIGENE = 20400187;
        [Obsolete]
        public const int RIGHT_PROJEKTVERWALTUNGANZEIGENFILIALE = 20400188;
        [Obsolete]
        public const int RIGHT_PROJEKTVERWALTUNGBEARBEITEN = 20400189;
        [Obsolete]
        public const int RIGHT_PROJEKTVERWALTUNGDRUCKEN = 20400190;
        [Obsolete]
        public const int RIGHT_SERVICEANLEGEN = 20400196;
        [Obsolete]
        public const int RIGHT_BMECAT = 20400197;
        public const int RIGHT_RMA = 20400198;
        public const int RIGHT_RMAARTIKELSTATUSAENDERN = 20400199;
        [Obsolete]
        public const int RIGHT_WEBSUITEUPDATESSUCHEN = 20400200;
        [Obsolete]
        public const int RIGHT_WEBSUITEREISEKOSTENABRIGHT_NEN = 20400201;
        [Obsolete]
        public const int RIGHT_WEBSUITEREISEKOSTENERFASSEN = 20400202;
        /// <summary>
        /// Same value as DataExchange.BOOKKEEPING_IMPORT. That member is not obsolete, even though
        /// DataExchange.ID is.
        /// </summary>
        public const int RIGHT_BUCHHALTUNGSIMPORT = 20400203;
        [Obsolete]
        public const int RIGHT_DATEVSELFIMPORT = 20400204;
        /// <summary>
        /// Same value as Administration.SQL_MANAGER (20400205).
        /// </summary>
        public const int RIGHT_SQLMANAGER = 20400205;
        [Obsolete]
        public const int RIGHT_VARIALEXPORT = 20400206;
        public const int RIGHT_BESTELLUNGDATUMEDITIERBARNEUEVERSION = 20400207;
        [Obsolete]
        public const int RIGHT_PROJEKTVERWALTUNGDOKUMENTENFREIGABE = 20400208;
        public const int RIGHT_ZAEHLEREINGABE = 20400209;
        public const int RIGHT_RMAANLEGEN = 20400210;
        [Obsolete]
        public const int RIGHT_SERVICEANLEGENFILIALE = 20400217;
        public const int RIGHT_REPARATUREINGANGANZEIGENFILIALE = 20400222;
        public const int RIGHT_RUECKSENDUNGANZEIGENFILIALE = 20400223;
        [Obsolete]
        public const int RIGHT_ABACUSEXORT = 20400225;
        [Obsolete]
        public const int RIGHT_ESKALATIONSZUSTAND = 20400227;
        public const int RIGHT_TELEFONATEANDEREMITARBEITER = 20400228;

        /// <summary>
        /// Same value as StockList.BOOK_ARTICLE_STOCK_INTO_NEGATIVE (20400011). The next right,
        /// 20400012, has no nested twin.
        /// </summary>
        public const int RIGHT_NEGATIVBUCHUNG = 20400011;
        public const int RIGHT_BESTELLUNGABSCHLIESSEN = 20400012;
        public const int RIGHT_EDI1 = 10790;
        /// <summary>
        /// A const may be initialised from another const, and the value is fixed when compiling, so
        /// this is always 20400086. As a duplicate value it cannot share one switch with
        /// RIGHT_MAILINGERSTELLEN as a case label.
        /// </summary>
        public const int RIGHT_MAILING = RIGHT_MAILINGERSTELLEN;
        public const int RIGHT_ANFRAGEERSTELLEN = 20400269;
        /// <summary>
        /// Same value as Offer.CAN_CHANGE_PROJECT_PURCHASE_PRICE (20400308).
        /// </summary>
        public const int RIGHT_ANGEBOTEKANPASSENPROJEKTPREISE = 20400308;

        /// <summary>
        /// These three obsolete bar-invoice rights equal Sales.Cashbox.BarInvoice
        /// RECIEVER_WITH_NO_NEW_VERSION_CHANGED (20400298) and BAR_INVOICE_DISCOUNT (20400256).
        /// RIGHT_BARRIGHT_NUNGENBEARBEITEN (20400252) has no nested twin.
        /// </summary>
        [Obsolete]
        public const int RIGHT_BARRIGHT_NUNGEMPFAENGEROHNENEUEVERSIONAENDERBAR = 20400298;
        [Obsolete]
        public const int RIGHT_BARRIGHT_NUNGENBEARBEITEN = 20400252;
        [Obsolete]
        public const int RIGHT_BARRIGHT_NUNGPREISRABATTIEREN = 20400256;

        [Obsolete]
        public const int RIGHT_BUERORINGIMPORT = 20400246;
        [Obsolete]
        public const int RIGHT_BVLARTIKELBEZOGEN = 20400300;
        /// <summary>
        /// Same value as Sales.OPEN_CALL_TRACKING, and both are obsolete.
        /// </summary>
        [Obsolete]
        public const int RIGHT_CALLTRACKINGOEFFNEN = 20400310;
        public const int RIGHT_CONTROLLINGAUSWERTUNG = 20400240;
        public const int RIGHT_CRMPROJEKTE = 20400235;
        public const int RIGHT_CRMPROJEKTEANZEIGENFILIALE = 20400241;
        public const int RIGHT_CRMPROJEKTEUEBERSICHT = 20400236;
        [Obsolete]
        public const int RIGHT_DATEVSELFERNEUTEREXPORT = 20400268;
        [Obsolete]
        public const int RIGHT_DTAKENNZEICHENZURUECKSETZEN = 20400306;
        public const int RIGHT_FEIERTAGSVERWALTUNG = 20400278;
        /// <summary>
        /// Same value as Purchase.CONVERT_EXTERNAL_ARTICLE (20400239).
        /// </summary>
        public const int RIGHT_FREMDARTIKELWANDELN = 20400239;
        public const int RIGHT_FREMDTODOLISTEVERWERFEN = 20400299;
        [Obsolete]
        public const int RIGHT_GARANTIEGUTSCHRIFT = 20400251;
        public const int RIGHT_GUTSCHRIFTPROJEKTPREISANPASSEN = 20400250;
        /// <summary>
        /// The three helpdesk rights from 20400295 to 20400297 equal Helpdesk.SHOW_HELPDESK (295),
        /// ADD_NEW_HELPDESK (296) and EDIT_HELPDESK (297). They are declared alphabetically, not in
        /// value order.
        /// </summary>
        public const int RIGHT_HELPDESKANLEGEN = 20400296;
        public const int RIGHT_HELPDESKANZEIGEN = 20400295;
        public const int RIGHT_HELPDESKBEARBEITEN = 20400297;
        public const int RIGHT_INVENTURGRUPPENENTSPERREN = 20400253;
        public const int RIGHT_KALKULATIONERSTELLEN = 20400271;
        /// <summary>
        /// These obsolete cash-book rights equal Cashbox.ACCOUNTINGBOOK_DERECONGNITION (255),
        /// ACCOUNTINGBOOK_LOG (254) and Accountingbook.NEW_ACCOUNTINGBOOKING_OWN_BRANCH (257).
        /// </summary>
        [Obsolete]
        public const int RIGHT_KASSENBUCHAUSBUCHUNG = 20400255;
        [Obsolete]
        public const int RIGHT_KASSENBUCHEINBUCHUNG = 20400254;
        [Obsolete]
        public const int RIGHT_KASSENBUCHUNGNUREIGENEFILIALE = 20400257;
        /// <summary>
        /// Same value as Sales.Contactmanagement.ID (20400244). Contactmanagement.CONTACT_DELETE
        /// (20400245) has no flat name.
        /// </summary>
        public const int RIGHT_KONTAKTE = 20400244;
        /// <summary>
        /// Same value as CustomerCommon.EXPORT_INDECATOR_RESET (20400307). The supplier counterpart
        /// on the next line (20400309) exists only here.
        /// </summary>
        public const int RIGHT_KUNDEWURDEEXPORTIERTZURUECKSETZEN = 20400307;
        public const int RIGHT_LIEFERANTWURDEEXPORTIERTZURUECKSETZEN = 20400309;
        /// <summary>
        /// The project-price rights for delivery lists (238), invoices (237) and credit vouchers
        /// (250) have no nested twin. The nested DeliveryList, Invoice and CreditVoucher
        /// CHANGE_PRICE rights are the separate values 287, 289 and 290.
        /// </summary>
        public const int RIGHT_LIEFERSCHEINPROJEKTPREISANPASSEN = 20400238;
        public const int RIGHT_LIZENZVERWALTUNG = 20400243;
        [Obsolete]
        public const int RIGHT_MAILAGENT = 20400301;
        [Obsolete]
        public const int RIGHT_MAILVORLAGENMAILAGENTBEARBEITEN = 20400303;
        [Obsolete]
        public const int RIGHT_MAILVORLAGENMAILAGENTLOESCHEN = 20400304;
        [Obsolete]
        public const int RIGHT_MAILVORLAGENMAILAGENTNEUANLEGEN = 20400305;
        /// <summary>
        /// Same value as Administration.MAIL_TEMPLATE_MANAGEMENT, and both are obsolete.
        /// </summary>
        [Obsolete]
        public const int RIGHT_MAILVORLAGENVERWALTUNG = 20400302;
        public const int RIGHT_MMZFRACHTENTFERNEN = 20400294;
        public const int RIGHT_RECHNUNGPROJEKTPREISANPASSEN = 20400237;
        [Obsolete]
        public const int RIGHT_SAGEKHKCLASSICLINESCHNITTSTELLE = 20400293;
        /// <summary>
        /// The scheduling rights are declared alphabetically, while their values run from 20400258
        /// to 20400284 in another order. None of them has a nested twin.
        /// </summary>
        public const int RIGHT_TERMINPLANUNG = 20400258;
        public const int RIGHT_TERMINPLANUNGGRUPPEN = 20400262;
        public const int RIGHT_TERMINPLANUNGGRUPPENBEARBEITEN = 20400264;
        public const int RIGHT_TERMINPLANUNGGRUPPENERSTELLEN = 20400263;
        public const int RIGHT_TERMINPLANUNGGRUPPENGLOBALEGRUPPEERSTELLEN = 20400266;
        public const int RIGHT_TERMINPLANUNGGRUPPENLOESCHEN = 20400265;
        public const int RIGHT_TERMINPLANUNGKRANKHEITSTAGE = 20400275;
        public const int RIGHT_TERMINPLANUNGKRANKHEITSTAGEANLEGEN = 20400276;
        public const int RIGHT_TERMINPLANUNGKRANKHEITSTAGEBEARBEITEN = 20400277;
        public const int RIGHT_TERMINPLANUNGKUNDENAUFGABEERSTELLEN = 20400261;
        public const int RIGHT_TERMINPLANUNGKURZARBEIT = 20400282;
        public const int RIGHT_TERMINPLANUNGKURZARBEITSTAGEANLEGEN = 20400283;
        public const int RIGHT_TERMINPLANUNGKURZARBEITSTAGEBEARBEITEN = 20400284;
        public const int RIGHT_TERMINPLANUNGSERVICETERMINEANLEGEN = 20400267;
        public const int RIGHT_TERMINPLANUNGTERMINANDEREMMAZUWEISEN = 20400259;
        public const int RIGHT_TERMINPLANUNGTERMINNACHKUNDENAUFGABENVERSCHIEBEN = 20400260;
        public const int RIGHT_TERMINPLANUNGUEBERSTUNDENAUSGLEICH = 20400279;
        public const int RIGHT_TERMINPLANUNGUEBERSTUNDENAUSGLEICHANLEGEN = 20400280;
        public const int RIGHT_TERMINPLANUNGUEBERSTUNDENAUSGLEICHBEARBEITEN = 20400281;
        public const int RIGHT_TERMINPLANUNGURLAUB = 20400272;
        public const int RIGHT_TERMINPLANUNGURLAUBFUERANDERENMAEINTRAGEN = 20400273;
        public const int RIGHT_TERMINPLANUNGURLAUBGENEHMIGEN = 20400274;
        public const int RIGHT_WARENEINGANGERSTELLEN = 20400270;
        /// <summary>
        /// The Masterdata class holds 10410, 10420, 10430 and 10450, but no Masterdata member holds
        /// 10440, so this flat name is the only one for it.
        /// </summary>
        public const int RIGHT_WARENGRUPPEN = 10440;
        public const int RIGHT_WERTGUTSCHRIFTANLEGEN = 20400292;

        public const int RIGHT_ANFRAGEABSCHLIESSEN = 20400312;
        public const int RIGHT_WARENEINGANGABSCHLIESSEN = 20400314;
        public const int RIGHT_WEKALKULATIONABSCHLIESSEN = 20400315;
        public const int RIGHT_LIEFERANTENGUTSCHRIFTABSCHLIESSEN = 20400316;
        /// <summary>
        /// Same value as Order.SET_FINAL_VERSION, and both are obsolete.
        /// </summary>
        [Obsolete]
        public const int RIGHT_AUFTRAGFINALVERSIONSETZEN = 20400317;
        [Obsolete]
        public const int RIGHT_GUTSCHEINVERWALTUNG = 20400319;
        /// <summary>
        /// The documentation rights from 20400320 to 20400323 equal Documentation.ID,
        /// CHANGE_DOCUMENTATION, READ_DOCUMENTATION and READ_INTERNAL_DOCUMENTATION. The obsolete
        /// marking matches on both sides: 320 and 321 are obsolete, while 322 and 323 are not.
        /// </summary>
        [Obsolete]
        public const int RIGHT_DOKUMENTATION = 20400320;
        [Obsolete]
        public const int RIGHT_DOKUMENTATIONBEARBEITEN = 20400321;
        public const int RIGHT_DOKUMENTATIONANZEIGEN = 20400322;
        public const int RIGHT_INTERNEDOKUMENTATIONANZEIGEN = 20400323;
        /// <summary>
        /// The category rights from 20400324 to 20400330 equal Documentation.Categories member for
        /// member, and every one of them is obsolete under both names.
        /// </summary>
        [Obsolete]
        public const int RIGHT_KATEGORIEN = 20400324;
        [Obsolete]
        public const int RIGHT_GLOBALEKATEGORIENANLEGEN = 20400325;
        [Obsolete]
        public const int RIGHT_GLOBALEKATEGORIENBEARBEITEN = 20400326;
        [Obsolete]
        public const int RIGHT_GLOBALEKATEGORIENLOESCHEN = 20400327;
        [Obsolete]
        public const int RIGHT_KUNDENKATEGORIENANLEGEN = 20400328;
        [Obsolete]
        public const int RIGHT_KUNDENKATEGORIENBEARBEITEN = 20400329;
        [Obsolete]
        public const int RIGHT_KUNDENKATEGORIENLOESCHEN = 20400330;
        public const int RIGHT_BESTELLUNGAUFPOSLOESEN = 20400331;
        [Obsolete]
        public const int RIGHT_WEBCART = 20400332;
        [Obsolete]
        public const int RIGHT_WEBCARTADMIN = 20400333;

        public const int RIGHT_MITARBEITERAUSLASTUNGNUREIGENEFILIALE = 20800042;

        /// <summary>
        /// Unrelated to RIGHT_EDI1 (10790); the two EDI names hold different values.
        /// </summary>
        public const int RIGHT_EDIMANAGEMENT = 20400343;

        /// <summary>
        /// Purchase.ID (10200) has no flat name. The class nests StockList, Inventory and Supplier,
        /// and its own CONVERT_EXTERNAL_ARTICLE equals RIGHT_FREMDARTIKELWANDELN.
        /// </summary>
        public class Purchase
        {
            public const int ID = 10200;

            public const int CONVERT_EXTERNAL_ARTICLE = 20400239;
            [Obsolete]
            public const int EXTERNAL_MANUFACTURER = 10240;
            [Obsolete]
            public const int CALCULATE_VALUE_OF_GOODS = 10250;
            [Obsolete]
            public const int SHOW_ORDER_SUGGESTION_LIST = 10230;
            public const int TRAVEL_EXPENSE_ADMIN = 20800025;
            /// <summary>
            /// StockList.ID equals RIGHT_ARTIKELSTAMM (10220). Most members below repeat flat
            /// RIGHT_ values, so either spelling passes the same number to a check.
            /// </summary>
            public class StockList
            {
                public const int ID = 10220;

                public const int BOOK_ARTICLE_STOCK_INTO_NEGATIVE = 20400011;
                public const int CHANGE_ARTICLE_TEXT_IN_ASSET = 20400013;
                public const int CHANGE_EXTERNAL_MANUFACTURER_TEXT = 20400014;
                public const int STORE_ARTICLE = 20400022;
                public const int CREATE_NEW_ARTICLE = 20400023;
                public const int CHANGE_ARTICLE_PRICE = 20400024;
                public const int PARTS_LIST = 20400037;
                public const int TRANSFER_STOCK = 20400060;
                public const int BOOK_TO_STOCK = 20400105;
                public const int BOOK_FROM_STOCK = 20400106;
                /// <summary>
                /// ARTICLE_TRACING and RIGHT_ARTIKELVERFOLGUNG both hold 20400169 inside the same
                /// class, so they are two names for one right and cannot both be case labels in a
                /// switch.
                /// </summary>
                public const int ARTICLE_TRACING = 20400169;
                public const int RIGHT_ARTIKELVERFOLGUNG = 20400169;
                public const int CHANGE_SERIALNUMBER_REQUIRED_FLAG = 20400318;
                public const int EDIT_MaterialGroup = 20800122;

                public const int NOT_CHANGEABLE_ARTICLE_PROPERTIES = 20800123;

                /// <summary>
                /// SerialAdministration.ID (20400071) has no flat name. Each of its other members
                /// repeats a flat serial-number constant.
                /// </summary>
                public class SerialAdministration
                {
                    public const int ID = 20400071;

                    public const int REPLACE_SERIAL_NUMBER = 20400028;
                    public const int REMOVE_SERIAL_NUMBER_FROM_ORDER = 20400032;
                    public const int REMOVE_SERIAL_NUMBER = 20400033;
                    public const int ADD_SERIAL_NUMBER = 20400034;
                    public const int GENERATE_SERIAL_NUMBER = 20400035;
                    public const int LIST_MISSING_SERIAL_NUMBER = 20400051;
                    public const int RESET_SERIAL_NUMBER = 20400055;
                }
            }

            /// <summary>
            /// The members are not declared in value order; CLOSE_INVENTORY (42) comes before
            /// CREATE_INVENTORY (40). Only the value matters to a check, so reordering the
            /// declarations changes nothing.
            /// </summary>
            public class Inventory
            {
                public const int ID = 10260;

                public const int CLOSE_INVENTORY = 20400042;
                public const int CREATE_INVENTORY = 20400040;
                public const int DROP_INVENTORY = 20400041;
                public const int CREATE_INVENTORY_GROUP = 20400043;
                public const int REMOVE_ARTICLE_FROM_INVENTORY_GROUP = 20400044;
                public const int DELETE_INVENTORY_GROUP = 20400045;
                public const int PRINT_INVENTORY_STATISTIC = 20400046;
                public const int CHANGE_INVENTORY_SETTINGS = 20400047;
                public const int UNLOCK_INVENTORY_GROUP = 20400253;
            }
            /// <summary>
            /// Supplier declares no ID. Its EDIT_LIMIT (2050004) differs from
            /// CustomerFinance.EDIT_LIMIT_CUSTOMER (2040004). The nested Offer, Order,
            /// DeliveryList, Invoice and CreditVoucher share simple names with classes under
            /// Sales.Customer.CustomerCommon but hold different numbers, so referring to them
            /// through their outer class selects the intended set.
            /// </summary>
            public class Supplier
            {
                public const int EDIT_LIMIT = 2050004;
                public class Offer
                {
                    public const int SHOW_OFFER = 20400120;
                    public const int SHOW_OFFER_ONLY_OWN_BRANCH = 20400218;
                }
                public class Order
                {
                    public const int SHOW_ORDER = 20400122;
                    public const int SHOW_ORDER_ONLY_OWN_BRANCH = 20400219;
                }

                public class DeliveryList
                {
                    public const int SHOW_DELIVERY_LISTS = 20400124;
                    public const int SHOW_DELIVERY_LISTS_ONLY_OWN_BRANCH = 20400221;
                }

                public class Invoice
                {
                    public const int SHOW_INVOICE = 20400126;
                    public const int SHOW_INVOICE_ONLY_OWN_BRANCH = 20400224;
                    /// <summary>
                    /// Declared only on the supplier invoice; the customer Invoice class has no
                    /// counterpart.
                    /// </summary>
                    public const int ALLOW_EDIT_AFTER_INVOICE_CLOSED = 20800082;
                }

                public class CreditVoucher
                {
                    public const int SHOW_CREDIT_VOUCHER = 20400135;
                    public const int SHOW_CREDIT_VOUCHER_ONLY_OWN_BRANCH = 20400220;
                }
                /// <summary>
                /// One of three contract classes, together with the customer-side Contracts and
                /// Masterdata.Contracts. Each holds different values.
                /// </summary>
                public class Contract
                {
                    public const int SHOW_CONTRACT = 20800098;
                }
            }
        }

        /// <summary>
        /// The group ID and CHANGE_DOCUMENTATION are obsolete while the two read rights are not, so
        /// code can keep using the read members without warnings.
        /// </summary>
        public class Documentation
        {
            [Obsolete]
            public const int ID = 20400320;

            public const int READ_DOCUMENTATION = 20400322;
            [Obsolete]
            public const int CHANGE_DOCUMENTATION = 20400321;
            public const int READ_INTERNAL_DOCUMENTATION = 20400323;

            public class Categories
            {
                [Obsolete]
                public const int ID = 20400324;
                [Obsolete]
                public const int ADD_DOCUMENTATION_CATEGORY = 20400325;
                [Obsolete]
                public const int CHANGE_DOCUMENTATION_CATEGORY = 20400326;
                [Obsolete]
                public const int DELETE_DOCUMENTATION_CATEGORY = 20400327;
                [Obsolete]
                public const int ADD_DOCUMENTATION_CUSTOMER_CATEGORY = 20400328;
                [Obsolete]
                public const int CHANGE_DOCUMENTATION_CUSTOMER_CATEGORY = 20400329;
                [Obsolete]
                public const int DELETE_DOCUMENTATION_CUSTOMER_CATEGORY = 20400330;
            }
        }

        /// <summary>
        /// Sales.ID equals RIGHT_VERTRAGSABRIGHT_NUNG (10300). Besides the nested areas, Sales
        /// carries the billing-module rights directly.
        /// </summary>
        public class Sales
        {
            public const int ID = 10300;
            [Obsolete]
            public const int OPEN_CALL_TRACKING = 20400310;
            public const int AUTOMATED_BILLING = 10385;
            public const int LEASINGANDSERVICE = 10390;
            public const int TIMER_BILLING_MODULE = 20800084;
            public const int FLATRATE_BILLING_MODULE = 20800085;
            public class Documents
            {
                public const int ID = 10350;

                [Obsolete]
                public const int SCAN_DOCUMENTS = 10592;
                public const int MANAGE_DOCUMENTS = 2060028;
                public const int DELETE_DOCUMENTS = 20400074;
                public const int CHANGE_DOCUMENTS = 20400075;
                public const int READ_DOCUMENTS = 20400076;
                public const int ADD_DOCUMENTS = 20400077;
                public const int ADD_DIRECTORY = 20400078;
                public const int DELETE_DIRECTORY = 20400079;
                public const int MOVE_DIRECTORY = 20400080;
                public const int RENAME_DIRECTORY = 20400081;
            }

            /// <summary>
            /// Every member of Cashbox and of its nested BarInvoice and Accountingbook is obsolete,
            /// so any reference into this branch produces a warning.
            /// </summary>
            public class Cashbox
            {
                [Obsolete]
                public const int ID = 10380;
                [Obsolete]
                public const int BAR_OFFER = 10381;
                [Obsolete]
                public const int FINAL_CASH = 20400184;
                [Obsolete]
                public const int ACCOUNTINGBOOK_DERECONGNITION = 20400255;
                [Obsolete]
                public const int ACCOUNTINGBOOK_LOG = 20400254;

                public class BarInvoice
                {
                    [Obsolete]
                    public const int ID = 10382;
                    [Obsolete]
                    public const int BAR_INVOICE_DISCOUNT = 20400256;
                    [Obsolete]
                    public const int RECIEVER_WITH_NO_NEW_VERSION_CHANGED = 20400298;
                }

                public class Accountingbook
                {
                    [Obsolete]
                    public const int ID = 10383;

                    [Obsolete]
                    public const int NEW_ACCOUNTINGBOOKING_OWN_BRANCH = 20400257;
                }

            }

            public class Contactmanagement
            {
                public const int ID = 20400244;

                public const int CONTACT_DELETE = 20400245;
            }

            public class Customer
            {
                public const int ID = 10310;

                /// <summary>
                /// Helpdesk.ID (40006) follows the flat 40001 to 40005 run without a flat name.
                /// EDIT_TIME (20400114) and OWN_TIME_EDIT (20400311) also exist only here. Both
                /// SHOW_HELPDESK_ONLY_OWN and SHOW_HELPDESK_ONLY_OWN_BRANCH are declared, as
                /// separate values.
                /// </summary>
                public class Helpdesk
                {
                    public const int ID = 40006;
                    public const int OWN_TIME_EDIT = 20400311;
                    public const int MATURITY_CHANGE = 20400131;
                    public const int SHOW_HELPDESK = 20400295;
                    public const int SHOW_HELPDESK_ONLY_OWN = 20400340;
                    public const int EDIT_HELPDESK = 20400297;
                    public const int ADD_NEW_HELPDESK_MAIN_CATEGORY = 20400110;
                    public const int ADD_NEW_HELPDESK = 20400296;
                    public const int ADD_NEW_HELPDESK_TYPE = 20400109;
                    public const int ADD_NEW_HELPDESK_SUB_CATEGORY1 = 20400111;
                    public const int ADD_NEW_HELPDESK_SUB_CATEGORY2 = 20400112;
                    public const int CLOSE_REQUEST = 20400113;
                    public const int EDIT_TIME = 20400114;

                    public const int EDIT_HELPDESKTIMER_ADDRESSSPECIALARTICLES = 20400337;
                    public const int MOVE_HELPDESK_TIMER = 20400335;
                    public const int DELETE_HELPDESK_TIMER = 20400336;
                    public const int SHOW_HELPDESK_ONLY_OWN_BRANCH = 20800045;
                    public const int CREATE_HELPDESK_ONLY_OWN_BRANCH = 20800046;
                    public const int SHOW_HOURLYSURCHARGERATES = 20800096;
                    public const int SHOW_TASKMANAGEMENT = 20800102;
                    public const int ASSIGN_HELPDESK_ONLY_TO_OWN_DEPARTMENTS = 20800109;

                    public class Checklists
                    {
                        public const int ID = 20800000;
                        public const int CREATE_NEW_CHECKLIST_TEMPLATES = 20800001;
                        public const int EDIT_CHECKLIST_TEMPLATES = 20800002;
                        public const int EDIT_CHECKLISTS = 20800003;
                    }
                    public class CFlow
                    {
                        public const int ID = 20800050;
                        public const int EDIT_CFLOW_TICKETPATTERN = 20800051;
                        public const int CREATE_NEW_CFLOW_TICKETPATTERNCATEGORY = 20800052;
                        public const int CREATE_NEW_CFLOW_TICKETPATTERN = 20800053;
                        public const int DELETE_CFLOW_TICKETTPATERN = 20800054;
                    }
                }

                /// <summary>
                /// The group ID is the same number as SEARCH_CUSTOMER (20400088) further down, so
                /// checking either tests one right.
                /// </summary>
                public class CustomerCommon
                {
                    public const int ID = 20400088;

                    public const int CUSTOM_DEVICES = 20800017;
                    public const int LICENSE_MANAGEMENT = 20800018;
                    public const int ORDER_PROCESSING_CONTRACTS_MANAGEMENT = 20800019;
                    public const int DELETE_ORDER_PROCESSING_CONTRACTS = 20800020;

                    public const int EXPORT_INDECATOR_RESET = 20400307;
                    /// <summary>
                    /// RIGHT_HOTLINE is 20400029, which differs from the flat RIGHT_KREDHOTLINE
                    /// (20400030).
                    /// </summary>
                    public const int RIGHT_HOTLINE = 20400029;
                    public const int Project_Price_Import = 20800043;

                    public const int SHOW_AUDIT = 20800097;

                    public const int SHOW_MASTERDATALIST = 20800099;

                    public const int CREATE_CUSTOMER = 20400092;
                    public const int EDIT_CUSTOMER = 20400093;
                    /// <summary>
                    /// DELETE_CUSTOMER (20400016) and EXPORT_CUSTOMER (20400018) neighbour the flat
                    /// RIGHT_KREDITORLOESCHEN (17) and RIGHT_KREDITORENEXPORT (19) but share no
                    /// value with them.
                    /// </summary>
                    public const int DELETE_CUSTOMER = 20400016;
                    public const int SEARCH_CUSTOMER = 20400088;
                    public const int LOCK_CUSTOMER = 2040002;
                    public const int EXPORT_SEARCH_EXCEL_CUSTOMER = 20400103;
                    public const int UNLOCK_CUSTOMER = 2040003;
                    public const int EXPORT_CUSTOMER = 20400018;
                    public const int EDIT_CUSTOMERATTACHMENTS_RECEIVER = 20400170;
                    /// <summary>
                    /// Customer kind and location each come as a pair of rights, a full-edit value
                    /// and a separate create-only value. For example, EDIT_CUSTOMER_KIND is 230 and
                    /// EDIT_CUSTOMER_KIND_CREATE_ONLY is 229.
                    /// </summary>
                    public const int EDIT_CUSTOMER_KIND = 20400230;
                    public const int EDIT_CUSTOMER_KIND_CREATE_ONLY = 20400229;
                    public const int EDIT_CUSTOMER_ADVISOR = 2060032;
                    public const int EDIT_CUSTOMER_ADVISOR_DENY_ADVISOR1_CHANGES = 20800037;
                    public const int EDIT_CUSTOMER_ADVISOR_DENY_ADVISOR2_CHANGES = 20800038;
                    [Obsolete]
                    public const int CUSTOMER_INSTRUCHTION_ACCEPTED = 20400226;
                    public const int IGNORE_DUNNING_BLOCKING_FOR_RECEIPTS = 20400085;
                    public const int EDIT_DUNNING_STOP = 20800106;
                    public const int EDIT_LOCATION = 20400232;
                    public const int EDIT_LOCATION_CREATE_ONLY = 20400231;
                    public const int UNLOCK_CUSTOMER_ATTACHMENTS = 20400102;
                    public const int SHOW_ONLY_OWN_CUSTOMER = 20400339;

                    /// <summary>
                    /// SaveCustomer.ID equals CREATE_CUSTOMER (20400092), and EditCustomer.ID
                    /// equals EDIT_CUSTOMER (20400093), so each nested group ID repeats the
                    /// parent's create or edit right.
                    /// </summary>
                    public class SaveCustomer
                    {
                        public const int ID = 20400092;
                        public const int CREATE_ADDRESS_CONTACT = 20400094;
                        public const int CREATE_ADDRESS = 20800124;
                    }

                    /// <summary>
                    /// Crm.ID equals the flat RIGHT_AKQUISE (2060033).
                    /// </summary>
                    public class Crm
                    {
                        public const int ID = 2060033;
                        public const int SHOW_CRM_DETAILS = 20400249;
                        public const int SHOW_CRM_ARTICLES = 20800134;
                    }

                    public class EditCustomer
                    {
                        public const int ID = 20400093;
                        public const int EDIT_CUSTOMER_CONTACT = 20400095;
                        public const int EDIT_CUSTOMER_INFO = 20800125;
                        public const int EDIT_CUSTOMER_ADDRESS_LANGUAGE = 20800119;
                    }

                    /// <summary>
                    /// The customer document classes share a pattern. CHANGE_PRICE runs
                    /// consecutively: Offer 20400285, Order 286, DeliveryList 287, PickUpList 288,
                    /// Invoice 289, CreditVoucher 290 and Contracts 291. The *_ONLY_OWN_BRANCH
                    /// create rights run from 20400211 to 216. CHANGE_ADVISER1 runs from 20800074
                    /// to 79.
                    /// </summary>
                    public class Offer
                    {
                        public const int ID = 40000;

                        public const int SHOW_OFFERS = 2060001;
                        public const int SHOW_OFFERS_ONLY_OWN = 20400149;
                        public const int SHOW_OFFERS_ONLY_OWN_BRANCH = 20400150;
                        public const int PRINT_OFFERS = 2060003;
                        public const int ALLOW_IGNORE_MINIMUM_PRICE = 20400031;
                        public const int CHANGE_ADVISER2 = 20400115;
                        public const int CAN_CHANGE_DATE = 20400140;
                        public const int CHANGE_VAT_FOR_RECEIPT_ARTICLE = 20400161;
                        public const int CREATE_NEW_OFFER = 20400191;
                        public const int CREATE_NEW_OFFER_ONLY_OWN_BRANCH = 20400211;
                        public const int CHANGE_PURCHASE_PRICE = 20400233;
                        public const int CHANGE_PRICE = 20400285;
                        public const int EDIT_OFFER = 2060002;
                        public const int EDIT_OFFER_ONLY_OWN_BRANCH = 20800028;
                        public const int CAN_CHANGE_PROJECT_PURCHASE_PRICE = 20400308;

                        public const int CHANGE_ADVISER1 = 20800074;
                    }
                    /// <summary>
                    /// Order has two quantity-reduction rights: below the ordered quantity
                    /// (20400171) and below the picked quantity (20400172). They are separate
                    /// values, so a check on one does not cover the other.
                    /// </summary>
                    public class Order
                    {
                        public const int ID = 40001;
                        public const int SHOW_ORDER = 2060004;
                        public const int SHOW_ORDER_ONLY_OWN = 20400151;
                        public const int SHOW_ORDER_ONLY_OWN_BRANCH = 20400152;
                        public const int PRINT_ORDER = 2060006;
                        public const int SET_ORDER_AS_PRODUCED = 2060030;
                        public const int PRINT_OPEN_ORDER_LIST = 20400020;
                        public const int SCAN_SERIALNUMBER_IN_ORDER = 20400027;
                        public const int CHANGE_ADVISER2 = 20400116;
                        public const int CHANGE_ORDER_DATE = 20400141;
                        public const int CHANGE_VAT_OF_ORDER_POSITION = 20400162;
                        public const int CHANGE_ORDER_QUANTITY_LOWER_THAN_THE_ALREADY_ORDERD_QUANTITY = 20400171;
                        public const int CHANGE_ORDER_QUANTITY_LOWER_THAN_THE_ALREADY_PICKED_QUANTITY = 20400172;
                        public const int CREATE_NEW_ORDER = 20400192;
                        public const int CREATE_NEW_ORDER_ONLY_OWN_BRANCH = 20400212;
                        public const int CHANGE_PURCHASE_PRICE = 20400234;
                        public const int CHANGE_PRICE = 20400286;
                        public const int EDIT_ORDER = 2060005;
                        public const int EDIT_ORDER_ONLY_OWN_BRANCH = 20800029;
                        public const int CHANGE_ADVISER1 = 20800075;
                        [Obsolete]
                        public const int SET_FINAL_VERSION = 20400317;
                    }

                    /// <summary>
                    /// DeliveryList, Invoice and CreditVoucher declare no ID. Their document-level
                    /// numbers are the flat RIGHT_LIEFERSCHEIN (40002), RIGHT_RECHNUNG (40003) and
                    /// RIGHT_GUTSCHRIFT (40005).
                    /// </summary>
                    public class DeliveryList
                    {
                        public const int SHOW_DELIVERY_LISTS = 2060007;
                        public const int SHOW_DELIVERY_LISTS_ONLY_OWN = 20400153;
                        public const int SHOW_DELIVERY_LISTS_ONLY_OWN_BRANCH = 20400154;
                        public const int CREATE_NEW_DELIVERY_LISTS = 20400193;
                        public const int CREATE_NEW_DELIVERY_LISTS_ONLY_OWN_BRANCH = 20400213;
                        public const int CHANGE_PURCHASE_PRICE = 20400242;
                        public const int CHANGE_PRICE = 20400287;
                        public const int EDIT_DELIVERY_LIST = 2060008;
                        public const int EDIT_DELIVERY_LIST_ONLY_OWN_BRANCH = 20800030;
                        public const int CHANGE_ADVISER1 = 20800076;
                        public const int CHANGE_ADVISER2 = 20400117;

                    }
                    /// <summary>
                    /// PickUpList declares neither CHANGE_ADVISER2 nor CHANGE_PURCHASE_PRICE,
                    /// unlike the Offer, Order, DeliveryList and Invoice classes.
                    /// </summary>
                    public class PickUpList
                    {
                        public const int ID = 40004;

                        public const int SHOW_PICKUP_LISTS = 2060013;
                        public const int SHOW_PICKUP_LISTS_ONLY_OWN = 20400155;
                        public const int SHOW_PICKUP_LISTS_ONLY_OWN_BRANCH = 20400156;
                        public const int PICK_UP_LIST_PRINT = 2060015;
                        public const int FIELD_STAFF_CHANGE = 20400173;
                        public const int DATE_OF_THE_NEW_REMOVAL_ORDER_REFERRED_VERSION = 20400144;
                        public const int CHANGE_TAX_FOR_PICK_UP_LIST_POSITION = 20400164;
                        public const int CREATE_NEW_PICKUP_LIST = 20400194;
                        public const int CREATE_NEW_PICKUP_LIST_ONLY_OWN_BRANCH = 20400214;
                        public const int CHANGE_PRICE = 20400288;
                        public const int EDIT_PICKUP_LIST = 2060014;
                        public const int EDIT_PICKUP_LIST_ONLY_OWN_BRANCH = 20800032;
                        public const int CHANGE_ADVISER1 = 20800078;
                    }

                    /// <summary>
                    /// CHANGE_CREATOR exists only in this class.
                    /// </summary>
                    public class Invoice
                    {
                        public const int SHOW_INVOICES = 2060010;
                        public const int SHOW_INVOICES_ONLY_OWN = 20400157;
                        public const int SHOW_INVOICES_ONLY_OWN_BRANCH = 20400158;
                        public const int CREATE_NEW_INVOICE = 20400195;
                        public const int CREATE_NEW_INVOICE_ONLY_OWN_BRANCH = 20400215;
                        public const int CHANGE_PURCHASE_PRICE = 20400091;
                        public const int CHANGE_PRICE = 20400289;
                        public const int EDIT_INVOICE = 2060011;
                        public const int EDIT_INVOICE_ONLY_OWN_BRANCH = 20800031;
                        public const int CHANGE_ADVISER1 = 20800077;
                        public const int CHANGE_ADVISER2 = 20400118;
                        public const int CHANGE_CREATOR = 20400090;
                    }

                    /// <summary>
                    /// CREATE_NEW_CREDIT_VOUCHERS is 20400148, outside the 20400191 to 195 run used
                    /// by the other document classes' CREATE_NEW rights.
                    /// </summary>
                    public class CreditVoucher
                    {
                        public const int SHOW_CREDIT_VOUCHERS = 2060016;
                        public const int SHOW_CREDIT_VOUCHERS_ONLY_OWN = 20400159;
                        public const int SHOW_CREDIT_VOUCHERS_ONLY_OWN_BRANCH = 20400160;
                        public const int CREATE_NEW_CREDIT_VOUCHERS = 20400148;
                        public const int CREATE_NEW_CREDIT_VOUCHERS_ONLY_OWN_BRANCH = 20400216;
                        public const int CHANGE_PRICE = 20400290;
                        public const int EDIT_CREDIT_VOUCHER = 2060017;
                        public const int EDIT_CREDIT_VOUCHER_ONLY_OWN_BRANCH = 20800033;
                        public const int CHANGE_ADVISER1 = 20800079;
                        public const int CHANGE_ADVISER2 = 20400147;
                    }

                    /// <summary>
                    /// Contracts.ID (2060036) has no flat name. EDIT_CONTRACTS is 20400338, apart
                    /// from the 2060xxx edit values of the other document classes.
                    /// </summary>
                    public class Contracts
                    {
                        public const int ID = 2060036;

                        public const int SHOW_CONTRACTS = 20400084;
                        public const int SHOW_CONTRACTS_ONLY_OWN = 20400247;
                        public const int SHOW_CONTRACTS_ONLY_OWN_BRANCH = 20400248;
                        [Obsolete]
                        public const int VERTRAGSTAFFELPREIS = 20400132;
                        public const int CAN_CHANGE_DATE = 20400146;
                        public const int CHANGE_PRICE = 20400291;
                        public const int EDIT_CONTRACTS = 20400338;
                        public const int EDIT_CONTRACTS_ONLY_OWN_BRANCH = 20800034;
                        public const int CREATE_NEW_CONTRACTS = 20800035;
                        public const int CREATE_NEW_CONTRACTS_ONLY_OWN_BRANCH = 20800036;
                    }
                }

                public class CustomerFinance
                {
                    public const int ID = 20400089;
                    public const int EDIT_LIMIT_CUSTOMER = 2040004;
                    [Obsolete]
                    public const int SHOW_CALCULATION_CUSTOMER = 2060035;
                    public const int SHOW_CUSTOMER_FINANCE = 20400082;
                    public const int SHOW_CUSTOMER_OPOS = 20400025;

                    public const int CREATE_NEW_Bank_Account = 20800120;
                    public const int EDIT_Bank_Account = 20800121;
                }
            }

            /// <summary>
            /// The group ID (20800092) differs from PROVISION_EVALUATION_MODULE (20800088), so the
            /// two are separate rights.
            /// </summary>
            public class Provision
            {
                public const int ID = 20800092;

                public const int PROVISION_EVALUATION_MODULE = 20800088;
                public const int PROVISION_EVALUATION_ONLY_OWN = 20800095;
                public const int PROVISION_SCHEMA_MANAGEMENT = 20800093;
                public const int PROVISION_SCHEMA_CUSTOMER_ASSIGNMENT = 20800094;

                public const int CAN_SEE_ALL_PROVISION_IN_RECEIPTS = 20800104;
            }
        }

        /// <summary>
        /// ARTICLE_TRACKING equals RIGHT_ARTIKELVERFOLGUNGINTERN. SQL_MANAGER,
        /// CHANGE_SYSTEM_SETTINGS and MAIL_TEMPLATE_MANAGEMENT also repeat flat values, and the
        /// latter two are obsolete on both sides.
        /// </summary>
        public class Administration
        {
            public const int ID = 10500;
            public const int MANDATORY = 10510;
            public const int USER_RIGHTS_MANAGEMENT = 10530;
            public const int REPORT_MANAGEMENT = 10550;
            public const int REPORTEDIT = 20800040;
            public const int GLOBALPRINTOPTIONENEDIT = 20800041;
            public const int SETTINGS = 10560;
            public const int ARTICLE_TRACKING = 10570;
            public const int CHANGE_USER_PASSWORD = 10571;
            public const int DEPARTMENT_MANAGEMENT = 10590;
            [Obsolete]
            public const int CRM_ACTIVITY_MANAGEMENT = 10591;
            [Obsolete]
            public const int DOCUMENT_CHECK = 10593;
            [Obsolete]
            public const int CHANGE_SYSTEM_SETTINGS = 20400138;
            public const int SQL_MANAGER = 20400205;
            [Obsolete]
            public const int MAIL_TEMPLATE_MANAGEMENT = 20400302;
            public const int REPORTSERVER = 20800044;
            public const int EDIT_GLOBAL_PROFILES = 20800061;
            public const int RIVERSUITE_ADMINISTRATION = 20800083;
            public const int APPGROUP_CUSTOMERVISIBILITY_MANAGEMENT = 20800089;
            public const int DELETE_WEB_ACCOUNT = 24090002;

            public const int SHOW_EXPECTEDEVENTS = 20800100;
            public const int SHOW_EXPECTEDEVENTSREPORTING = 20800101;
            public class EmployeeManagement
            {
                public const int ID = 10520;
                public const int ADMINISTRATE_ALL_EMPLOYEES = 20400053;
            }
        }
        public class Controlling
        {
            public const int ID = 10900;
            public class ToDoList
            {
                public const int ID = 10950;
            }

            public class Finances
            {
                public const int ID = 10970;
                /// <summary>
                /// Dunning is the only member here in mixed case. C# names are case-sensitive, so
                /// it must be written exactly so.
                /// </summary>
                public const int Dunning = 10971;
                public const int MANAGEMENT_INFO = 10972;
                public const int MANAGEMENT_INFO_ONLY_OWN_BRANCH = 20800039;
                public const int INCOMING_PAYMENT_TRANSACTIONS = 10980;
                public const int OUTGOING_PAYMENT_TRANSACTIONS = 10981;
            }

            public class Analytics
            {
                public const int ID = 20800004;
                public const int SALES_STATISTIC = 20800005;
                public const int PURCHASE_STATISTIC = 20800006;
                public const int TICKET_STATISTIC = 20800007;
                public const int CONTRACT_STATISTIC = 20800008;
                public const int EMPLOYEE_STATISTIC = 20800009;
                public const int OFFER_STATISTIC = 20800010;
                public const int SALE_PURCHASE_ARTICLE_STATISTIC = 20800086;
            }
        }

        public class Masterdata
        {
            public const int ID = 10400;
            public const int PAYMENT_CONDITION = 10410;
            public const int COUNTRY_MANAGEMENT = 10430;
            public const int VALUE_ADDED_TAX_MANAGEMENT = 10420;
            public const int PAYERS_AND_COST_CENTER = 10450;
            /// <summary>
            /// Same simple name as the customer-side Contracts class, but with different values; a
            /// using alias or full qualification picks the intended one.
            /// </summary>
            public class Contracts
            {
                public const int ID = 10495;
                public const int CONTRACT_TYPES = 10492;
                public const int TERMINATION_TYPES = 10494;
                public const int COUNTER_TYPES = 10496;
            }
        }

        /// <summary>
        /// Only ID and BOOKKEEPING_EXPORT are obsolete, so referencing ARTICLE_IMPORT,
        /// BOOKKEEPING_IMPORT or MSP_COLLECTOR raises no warning.
        /// </summary>
        public class DataExchange
        {
            [Obsolete]
            public const int ID = 10700;
            public const int ARTICLE_IMPORT = 10713;
            [Obsolete]
            public const int BOOKKEEPING_EXPORT = 10770;
            public const int BOOKKEEPING_IMPORT = 20400203;
            public const int MSP_COLLECTOR = 20800128;
        }

		/// <summary>
		/// Holds the collector sub-rights, while the module right MSP_COLLECTOR (20800128) is
		/// declared in DataExchange. The three values from 20800128 to 20800130 are split across
		/// the two classes.
		/// </summary>
		public class MspCollector
        {
		    public const int ACCESS_MSP_COLLECTOR_MODUEL = 20800129;
            public const int ACCESS_MSP_COLLECTOR_COMPARARER_MODUEL = 20800130;
        }

        public class Logistic
        {
            public const int ID = 101000;
            public const int PRINT_BARCODES = 10810;
            public const int STORAGE_PLACES = 101020;
            public const int WAREHOUSE_MANAGEMENT = 20400061;
            /// <summary>
            /// Commissioning.GENERATE_BARCODES equals RIGHT_KOMMISSIONIERUNGSNGENERIEREN
            /// (20400179).
            /// </summary>
            public class Commissioning
            {
                public const int ID = 101010;

                public const int GENERATE_BARCODES = 20400179;
            }
        }
        public class PasswordManager
        {
            public const int ID = 20800011;
            public const int ACCESS_GUIDELINE_MANAGEMENT = 20800012;
            public const int ACCESS_AREA_MANAGEMENT = 20800013;
            public const int EXPORT_ACCESS_AND_PASSWORD_DATA = 20800135;
        }
        /// <summary>
        /// Login declares no ID. DISALLOW_SERVICEBOARD_LOGIN is named as a denial, unlike the two
        /// ALLOW_ members beside it.
        /// </summary>
        public class Login
        {
            public const int ALLOW_RIVERSUITE_MONITORING_LOGIN = 20800015;
            public const int ALLOW_RIVERSUITE_INVENTORY_LOGIN = 20800016;
            public const int DISALLOW_SERVICEBOARD_LOGIN = 20800073;
        }
        /// <summary>
        /// The members are not one contiguous block; for example SET_CHECK_OK is 24090003 while its
        /// neighbours are 208000xx values. They are therefore best found by name rather than by
        /// range.
        /// </summary>
        public class Monitoring
        {
            public const int ID = 20800026;
            public const int ALLOW_RIVERSUITE_MONITORING_RESTART_DEVICE = 20800027;
            public const int ALLOW_RIVERSUITE_MONITORING_EDIT_DELETE_CHECK = 20800047;
            public const int ALLOW_RIVERSUITE_MONITORING_CREATE_CHECK = 20800048;
            public const int ALLOW_RIVERSUITE_MONITORING_CONFIGURE_TEMPLATES = 20800049;
            public const int ALLOW_RIVERSUITE_MONITORING_SET_CHECK_OK = 24090003;
            public const int ALLOW_RIVERSUITE_MANAGE_SCRIPTS = 20800090;
            public const int ALLOW_RIVERSUITE_MANAGE_ANTIVIR = 20800091;
            public const int ALLOW_RIVERSUITE_MANAGE_JOBCENTER = 20800103;
            public const int ALLOW_RIVERSUITE_DEPLOYMENT_MANAGEMENT = 20800105;
            public const int ALLOW_RIVERSUITE_CUSTOMER_STATISTIC = 20800114;
            public const int ALLOW_RIVERSUITE_SERVICEMODE_MANAGEMENT = 20800115;
            public const int ALLOW_RIVERSUITE_SYSTEM_CARE_CENTER = 20800116;
            public const int ALLOW_RIVERSUITE_RMM_BACKUP = 20800117;
            public const int ALLOW_RIVERSUITE_RMM_BACKUP_SHOW_LOGIN_CREDENTIALS = 20800118;
            public const int ALLOW_RIVERSUITE_RMM_BACKUP_RESTORE = 20800131;
            public const int ALLOW_RIVERSUITE_DOWNLOAD_RMMAGENT = 20800132;
            public const int ALLOW_RIVERSUITE_MONITORING_ACTIVITY_FEED = 20800133;
        }

        /// <summary>
        /// SupRemo.ID (20800057) is a different value from Riversuite.RIVERSUITE_SUPREMO_MODUL
        /// (20800072), so the two are separate rights.
        /// </summary>
        public class SupRemo
        {
            public const int ID = 20800057;
            public const int ALLOW_SUPREMO_EDIT_SETTINGS = 20800058;
            public const int ALLOW_SUPREMO_CONNECT_DEVICE = 20800059;
            public const int ALLOW_SUPREMO_CHANGE_PASSWORD = 20800060;
            public const int ALLOW_SUPREMO_SHOW_PASSWORD = 20800062;
            public const int ALLOW_SUPREMO_MANAGEMENT = 20800087;
            public const int ALLOW_SUPREMO_TIMELINEINFORMATION = 24080001;
        }
        /// <summary>
        /// DirectNow.ID (20800063) likewise differs from Riversuite.RIVERSUITE_DIRECTNOW_MODUL
        /// (20800069).
        /// </summary>
        public class DirectNow
        {
            public const int ID = 20800063;
            public const int ALLOW_DIRECTNOW_REALTIME_CONNECTION = 20800064;
        }

        public class DsgvoModule
        {
            public const int ID = 20800021;
            public const int ACCESS_DSGVO_MODULE = 20800022;
            public const int DSGVO_DELETE_CONTACT = 20800023;
            public const int ACCESS_CLEANUP_DATABASE = 20800024;
        }

        public class N13
        {
            public const int ID = 20800055;
            public const int ALLOW_PASSWORD_VARIABLE_CLEARTEXT = 20800056;
        }

        /// <summary>
        /// Riversuite holds per-module rights from 20800066 to 20800072. Other RiverSuite rights
        /// sit in RiverSuiteCommonRights, Monitoring, Login and
        /// Administration.RIVERSUITE_ADMINISTRATION, each with its own values.
        /// </summary>
        public class Riversuite
        {
            public const int ID = 20800065;
            public const int RIVERSUITE_INVENTORY_MODUL = 20800066;
            public const int RIVERSUITE_PATCHMANAGEMENT_MODUL = 20800067;
            public const int RIVERSUITE_SECURITY_MODUL = 20800068;
            public const int RIVERSUITE_DIRECTNOW_MODUL = 20800069;
            public const int RIVERSUITE_WINDOWSUPDATE_MODUL = 20800070;
            public const int RIVERSUITE_MONITORING_MODUL = 20800071;
            public const int RIVERSUITE_SUPREMO_MODUL = 20800072;
        }

        /// <summary>
        /// Unlike Riversuite, this class is written RiverSuite with a capital S. Its members span
        /// several number ranges that do not follow one another.
        /// </summary>
        public class RiverSuiteCommonRights
        {
            public const int ID = 20800080;
            public const int RIVERSUITE_DELETE_DEVICE = 20800081;

            public const int RIVERSUITE_BITLOCKER_RECOVERY_ANZEIGEN = 20800110;

            public const int RIVERSUITE_SHOW_CONDITIONAL_ASSIGNMET_GLOBAL_CUSTOMER = 24090001;

            public const int RIVERSUITE_CAN_MOVE_DEVICES_BETWEEN_CUSTOMERS = 420120844;

            public const int RIVERSUITE_CAN_CHANGE_DEVICE_LOCATION = 25010001;
        }
        /// <summary>
        /// VideoPortal, VirtualMailAssistant and DataUpdater each pair an ID with directly
        /// following values, such as 20800111 and 20800112 here for the mail assistant. The
        /// exception is VideoPortal's ASSIGNMENT, which is 20800113.
        /// </summary>
        public class VideoPortal
        {
            public const int ID = 20800107;
            public const int EVALUATION = 20800108;
            public const int ASSIGNMENT = 20800113;
        }

        public class VirtualMailAssistant
        {
            public const int ID = 20800111;
            public const int ACCESS_VMA_MODULE = 20800112;
        }

        public class DataUpdater
        {
            public const int ID = 20800126;
            public const int ACCESS_DATAUPDATER_MODULE = 20800127;
        }
    }
}
