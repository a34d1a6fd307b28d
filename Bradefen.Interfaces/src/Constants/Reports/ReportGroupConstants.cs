/*
 * Fixed report group identifiers, held as GUID text in const string fields of a struct with no
 * other members. Blank lines sort the entries into blocks, but nothing in the type enforces that
 * grouping. Because the fields are const, the compiler copies each value into every assembly that
 * reads it, so a changed value reaches another assembly only after that assembly is rebuilt. Being
 * compile-time constants, the values can also serve as attribute arguments and switch case labels.
 */
namespace Bradefen.Interfaces.Constants.Reports {
	/// <summary>
	/// Members are read through the type name, as in ReportGroupConstants.FINANZEN, so an instance
	/// of the struct is never needed.
	/// </summary>
	public struct ReportGroupConstants {
		/// <summary>
		/// The values come in three text forms: lowercase with hyphens like this one, uppercase
		/// with hyphens as in FACTORING_DFB_EDV, and uppercase inside braces as in DNS. Guid.Parse
		/// accepts all three and ignores case, so parsed values compare equal whatever form they
		/// came in. An ordinal string comparison succeeds only when case and braces match exactly.
		/// </summary>
		public const string VERFUEGBARE_REPORTS = "f40e4255-5f1f-460b-99dc-98d5d01e1474";

		/// <summary>
		/// Guid.ToString() without a format argument produces lowercase text with hyphens and no
		/// braces, so compared as text it can match a lowercase entry such as this one but no
		/// uppercase or braced entry.
		/// </summary>
		public const string FINANZEN = "f3eb352e-29c4-40ef-b1f9-02705a07224a";
		/// <summary>
		/// FACTORING_DFB_EDV through ZAHLUNGSEINGANG are in uppercase hex, while
		/// VERFUEGBARE_REPORTS and FINANZEN above them are in lowercase.
		/// </summary>
		public const string FACTORING_DFB_EDV = "ED9ADF40-7074-40B2-B109-1586F6C1E05C";
		public const string MAHNUNG = "FBFEF6DA-14D9-4081-B7C1-FCE509970EDC";
		public const string OPOS = "E06AE254-0B7A-4CA1-8521-42C515AE4682";
		public const string RW_EXPORT_DEBITOR = "B5ECCEC2-783E-47A6-874D-942051B9055D";
		public const string RW_EXPORT_KREDITOR = "29F91959-1BE1-4FCC-9C75-19D022BE7E53";
		public const string TAGESABSCHLUSS = "979A90C0-F1BB-43CD-B453-1CF4C5615686";
		public const string ZAHLUNGSAUSGANG = "6C5319E9-B8E8-455E-B0EE-33CE4543D511";
		public const string ZAHLUNGSEINGANG = "EC915E85-5CD6-45F5-80BF-8D8D9858A19D";

		/// <summary>
		/// REPORT_SERVER stands alone in its block and uses uppercase hex.
		/// </summary>
		public const string REPORT_SERVER = "48FF5AAD-266C-4466-B867-BCB82BDAD506";

		/// <summary>
		/// HELPDESK and its three HELPDESK_ entries are all in lowercase hex.
		/// </summary>
		public const string HELPDESK = "914ea455-b8e7-4de8-87fd-88fe5eaf2dae";
		public const string HELPDESK_HELPDESK = "db5c53f9-a3c7-43a9-9ed5-eb25dad45cb5";
		public const string HELPDESK_MAIL_INTERN = "b568b91f-19f1-48b3-a1e6-767aedfcf3dc";
		public const string HELPDESK_MAIL_EXTERN = "b05e5327-6e9e-4a9c-80ba-13acf6dacfbc";

		/// <summary>
		/// KASSENBUCH through KUNDENANLAGEN are all in lowercase hex.
		/// </summary>
		public const string KASSENBUCH = "4ce57806-d2d6-4ff3-8094-09e8dc0a383d";
		public const string BELEGARTEN = "134d3779-7d1e-4e6d-941e-cac4590fbba0";
		public const string UMSATZ = "546d3176-2df9-4fb8-ac66-59ee20cd39ae";
		public const string KASSENABSCHLUSS = "eda13170-db35-433f-99d6-cffc05bb9393";
		public const string KUNDENANLAGEN = "873b2d19-6b96-4ea7-9f45-3d4b5ff2000d";

		/// <summary>
		/// ABHOLSCHEIN through ANGEBOT_BARANGEBOT are all in lowercase hex.
		/// </summary>
		public const string ABHOLSCHEIN = "c3ea99bf-5a43-4ef5-95e3-3bcb67f0329d";
		public const string ANGEBOT = "31f0a34b-2346-44f8-adb8-04d302381211";
		public const string AUFTRAG = "cea71451-7030-45b2-b813-eb1b46760d24";
		public const string BESUCHSBERICHT = "b4422237-37b5-4fbd-ba76-155e058f7753";
		public const string GUTSCHRIFT = "68b06f18-30da-4c8e-8dde-6c2cb150f52d";
		public const string KUNDENUEBERSICHT = "bc171bb6-add8-49ad-aac0-39080a9a636c";
		public const string LIEFERSCHEIN = "2b2b6799-d9a3-45c7-9349-2bc7e2c8916b";
		public const string LIZENZVERWALTUNG = "8e6d93b0-17d0-48eb-84e7-346c747bbbc2";
		public const string PROJEKTVERWALTUNG = "375ba145-c68b-4366-b595-ba14785c6487";
        public const string ANGEBOT_BARANGEBOT = "87b97663-4a4a-4c38-8cbd-6ffb39be481d";

		/// <summary>
		/// KLICKVERTRAG_STATISTIK through RECHNUNG_STORNO are all in lowercase hex.
		/// </summary>
		public const string KLICKVERTRAG_STATISTIK = "9843e5d6-91cc-40d0-8a05-d0879edaee2d";
		public const string RECHNUNG = "23ec705e-3c04-4b8f-aab9-0c06c0c80759";
		public const string RECHNUNG_BARRECHNUNG = "e5a4dae3-8b81-48f0-b201-fb82d65ad0c9";
        public const string RECHNUNG_STORNO = "57ad9fbc-0e92-4d84-9991-6a0475fabab2";

		public const string STAMMBLATT = "5c1eaf0b-fd19-4fc9-ab25-7aaab11c9a80";
		public const string TAETIGKEITEN = "fcb70a9f-820a-4122-b694-c14025584026";
		public const string TELEMARKETING = "de4d4426-c16b-4771-acac-9166e5a56544";
		public const string TERMINPLANUNG = "20ba73d0-281a-4cda-ad43-36ef451aac17";

		public const string VERTRAG = "3938dd1e-da0f-47b8-800c-fdf44d24d0da";
		public const string VERTRAGSARTEN = "5c394dfb-173a-456c-80b3-52b55a58ffe5";
		public const string ZAEHLEREINGABE = "9b1afd81-df64-4778-bac2-b77965f949ce";

		/// <summary>
		/// WARENGRUPPENVERWALTUNG is in uppercase hex, while the rest of its block,
		/// LIEFERANTENANLAGEN through WARENEINGANG, is in lowercase.
		/// </summary>
		public const string WARENGRUPPENVERWALTUNG = "CFA7BCB1-C242-4D6E-9F4A-74724AEFA87E";
		public const string LIEFERANTENANLAGEN = "034132cb-6eea-4980-9bc7-d9fa64f2174b";
		public const string ANFRAGE = "0611a9e7-84d1-4b7d-ae2f-a31a6a7bbf8a";
		public const string BARCODE = "846a6f5a-0a56-4aef-91b1-9ec19bdae75a";
		public const string BESTELLUNG = "26ac8a5d-3bdb-4a81-9a91-e3d6c366c49d";
		public const string BESTELLVORSCHLAEGE = "66709c6b-8fcb-4c54-bb3e-e5073661de84";
		public const string KALKULATION = "47f30767-aed3-4fbc-a907-6ad4acad088b";
		public const string KREDITORENUEBERSICHT = "4e21f9e3-ed49-42ff-82d2-b5deb6536547";
		public const string LIEFERANTENGUTSCHRIFT = "fcae2948-a572-402b-b4ba-ec6d892c6451";
		public const string WARENEINGANG = "1db19fb5-521e-4d55-a1ce-43e1fda9ef3f";

		/// <summary>
		/// BELEGERFASSUNG stands alone in its block and uses uppercase hex.
		/// </summary>
		public const string BELEGERFASSUNG = "98AD36CB-09FE-416C-9DF4-27B9F6FB7F97";

		/// <summary>
		/// LOGISTIK through SERIENNUMMERN are all in lowercase hex.
		/// </summary>
		public const string LOGISTIK = "e5eee47f-ff88-426f-a656-57f224255f37";
		public const string INVENTUR = "e8682e84-feed-45eb-9735-0e075ec11fe7";
		public const string KOMMISSIONIERUNG = "bb0de154-0d85-43e9-9b4f-574f9bbe41ca";
		public const string KOMMISSIONIERUNG_SAMMELKOMMISSIONIERUNG = "8570aab0-b59c-4761-a8d9-98aaa8d1f12b";
		public const string LAGERABBUCHUNG = "d11f52ef-0b1d-4e73-b651-11c25af4cbc0";
		public const string LAGERZUBUCHUNG = "6ae3b375-bb01-4675-913a-f86cd460c6b0";
		public const string LAGERUMBUCHUNG = "045c9053-1594-4b8c-b06d-322a1729ba1e";
        public const string NEBENLAGER = "9dd7e90b-c842-4d93-a34d-fdcc4ed4c187";
		public const string SERIENNUMMERN = "219cb0aa-c4bc-41be-854d-76db7397bc6e";

		/// <summary>
		/// RMA through RMA_ANNAHME are all in lowercase hex.
		/// </summary>
		public const string RMA = "1ee749c0-5f81-497e-836e-a370c6731086";
		public const string REPARATURANNAHME = "43540a05-269a-4d2a-a3f9-1279ba449ec6";
		public const string RMA_ANFRAGE = "a66eae5f-e2bb-48f1-92e6-20f2c4898a5a";
		public const string RUECKSENDUNG = "a9c03f8e-210c-4715-8a02-f3c219e260fa";
		public const string RUECKSENDE_EINGANG = "3fdbde68-5b80-472d-b3f5-7dcd0e6ea265";
		public const string RMA_ANNAHME = "1f6a3425-3ffb-4c25-adbb-3d3cf41d3ad9";

		/// <summary>
		/// STATISTIK through STATISTIK_HELPDESK are in lowercase hex except REISEKOSTENABRECHNUNG,
		/// which is in uppercase.
		/// </summary>
		public const string STATISTIK = "05059de1-b2b3-42b2-829c-5447502f5f56";
		public const string ARTIKELSTATISTIK = "77f31710-0505-40ed-bd92-534188f8d43a";
		public const string AUFTRAG_UEBERSCHRITTENE = "ce831bd0-3176-4b34-a415-a6e6a5242fd5";
		public const string BENUTZER = "43cb2d6b-e252-45a6-b0d1-18d28f8d1cf1";
		public const string CRM_PROJEKTE = "84954663-181b-4e8c-8ea7-a3943527f012";
		public const string RECHTEUEBERSICHT = "463efe36-a76d-494f-afb9-f7b21e27660d";
		public const string SERVICEAUSLASTUNG = "585f912e-9cd9-4fa3-ac3b-32fba887399d";
		public const string SERVICEEINSATZ_GERAETEBEZOGEN = "155ea398-7521-43ed-af9c-7d6bd98c79aa";
		public const string GESCHRIEBENE_ANGEBOTE = "3f628510-df9c-44a1-bbce-92cee8bfb4f8";
		public const string GESCHRIEBENE_AUFTRAEGE = "851acc00-639a-487a-80aa-b9bd4ec0f0d8";
		public const string OFFENE_AUFTRAEGE = "2a000aaa-d924-4a01-8007-aeed04157c73";
		public const string OFFENE_LIEFERSCHEINE = "c9860051-a604-4217-bf95-ddcce6c53990";
		public const string KUNDENRANKING = "8c5c56e0-3760-42ba-a2d2-25c44f389402";
		public const string ARTIKELRANKING = "cd04f04b-0d33-43f7-80e0-38ae52c9d834";
		public const string SERVICELISTE = "a810633b-ebef-45b9-9bd4-88c7e3c6cc79";
		public const string PROVISIONEN = "b2148fc2-398f-4d6a-92a1-7ad950b42d8d";
		public const string TELEFONATE = "ea4c5f2c-473d-43e3-b071-1f768d291e39";
		public const string VERTRIEBSAUSLASTUNG = "41701ff7-f567-42eb-9084-aa6d911f309a";
        public const string REISEKOSTENABRECHNUNG = "02B3CE13-DC12-429B-980B-61BEBC9BA967";
        public const string STATISTIK_HELPDESK = "b45b560d-d7ce-4e3a-826d-ecf2151b9a95";

		/// <summary>
		/// MONITORING is in uppercase hex, while ADMINISTRATION and FILIALVERWALTUNG are in
		/// lowercase.
		/// </summary>
		public const string ADMINISTRATION = "99a3dab4-6be0-4b46-9605-2aa9fab31f74";
		public const string FILIALVERWALTUNG = "888fe068-8114-4ba8-a5a5-cd85d2be5160";
		public const string MONITORING = "FC912EDA-D5B4-4637-B9DD-314270A37C7A";

		/// <summary>
		/// ASSET_OVERVIEW is in uppercase hex, while the NABLE_ entries below it are in lowercase.
		/// </summary>
		public const string ASSET_OVERVIEW = "7D399DDC-B4D7-48BF-A041-28E88CD24FA4";
		public const string NABLE_HELPDESKS = "5eed0bc5-9de8-40f9-b1a5-3f61e464fb7f";
		public const string NABLE_HELPDESK_DETAILS = "b34112de-0f06-4fac-9b2c-568bee4a0bc7";
		public const string NABLE_HARDWARE = "78241604-db60-43cf-a59e-f05cf882e94c";
		public const string NABLE_SOFTWARE = "81291277-329b-4168-8028-57edf4e49de6";
		public const string NABLE_PATCHES = "c4b54808-62f8-4813-ae7e-5a0470edffb0";
		
		/// <summary>
		/// DOCUMENTATION through OTHER are all in uppercase hex with no braces.
		/// </summary>
		public const string DOCUMENTATION = "D88734CE-BFFD-4AB3-AC93-A00397F1BAF0";
		public const string SYSTEMS = "F67DC034-DCC4-4352-8698-1EB8D45F6481";
		public const string APPLICATION_SERVERS = "C56165CB-8F9D-4C0F-A800-235FA282614F";
		public const string NETWORK_SERVICES = "FD4449B2-BD43-4FE2-94D1-79F91678B69C";
		public const string BACKUP = "2562CF41-4D27-400D-99EA-2A24000842BF";
		public const string OTHER = "F5F5B4DE-C4CF-4B32-A9B0-B396ED87FCB6";

	    /// <summary>
	    /// WINDOWS, SNMP and SNMPV3 are all in uppercase hex.
	    /// </summary>
	    public const string WINDOWS = "6919393F-8BAC-487B-8B99-62E6D0D6540D";
	    public const string SNMP = "286D3ED6-7E76-490A-A342-F05594A656A3";
        public const string SNMPV3 = "A47E538A-8F63-4D9A-81CD-2C3ED0926C4D";

        /// <summary>
        /// EXCHANGE, SQL and IIS are all in uppercase hex.
        /// </summary>
        public const string EXCHANGE = "C115F622-505F-400F-A5D4-9EC0A5CB9C24";
	    public const string SQL = "30DBD2AD-1E21-4A8A-99B9-48587F27ADA5";
	    public const string IIS = "CDC28E51-8B2C-4AE9-8E9C-DE53A6BEE66D";

	    /// <summary>
	    /// VMWARE and HYPERV are in uppercase hex.
	    /// </summary>
	    public const string VMWARE = "7174A8AC-7CC8-4A4F-91FA-330F9DE474D2";
	    public const string HYPERV = "B167403B-D1F6-40F1-9DC1-B5817C8AEF2A";

	    /// <summary>
	    /// DNS, DHCP and ACTIVE_DIRECTORY keep the braces inside the string, so their Length is 38
	    /// against 36 for an unbraced entry, and a string match against text without braces fails.
	    /// </summary>
	    public const string DNS = "{F4D109D3-59C7-4807-9938-6195E9D2BD8B}";
	    public const string DHCP = "{72F79A31-8FB9-4AC9-9518-93869A56602C}";
	    public const string ACTIVE_DIRECTORY = "{58E699C9-0FB4-4EFC-B57D-73B500643BE9}";

        /// <summary>
        /// VEEAM also keeps its braces, while SYMANTEC, ARCSERVE, PRINTER_COUNTERS and ANALYTICS do
        /// not.
        /// </summary>
        public const string VEEAM = "{B8D834EB-616C-41DD-AFB0-1FC2CCCFEFCE}";
        public const string SYMANTEC = "C928FC26-147C-4326-B8A0-225637791EA6";
        public const string ARCSERVE = "738C0E8E-FF05-4A9E-B353-FA6B209A04FE";
        public const string PRINTER_COUNTERS = "3327EBDD-7EE9-4AFE-91F8-BEC477A45410";
        public const string ANALYTICS = "7AA682C5-7F0F-4BBF-8786-A71CC5C5A126";

		/// <summary>
		/// PROJEKTMANAGEMENT and ADRESSSTAMM below are in uppercase hex without braces.
		/// </summary>
		public const string PROJEKTMANAGEMENT = "3C498AF6-D438-4CDB-B0A7-CCC9D36F3CF8";

		public const string ADRESSSTAMM = "F3CCB048-F961-4B72-A522-3502B62031D6";
	}
}
