/*
 * Holds German default subject and body texts for outgoing mails as static read-only strings,
 * mostly in subject/body pairs per occasion: web offers, helpdesk tickets, reminders, dunning,
 * escalations, receipts, carts, document signing and accounts. The class has no methods and fills
 * in nothing itself. Names wrapped in double at-signs, such as @@Belegnummer@@, mark spots for
 * values, and every line break is written as CRLF. Each field is set once when the type is
 * initialized and cannot be reassigned afterwards. Some subjects are null and some bodies are
 * empty, so a reader of a field can get either.
 */
namespace Bradefen.Interfaces.Mail.Templates
{
	/// <summary>
	/// Only static fields and no constructor. Because the fields are static readonly rather than
	/// const, they are read from the type at run time and cannot serve as attribute arguments or
	/// switch case labels, while the language still rejects any reassignment.
	/// </summary>
	public class MailTemplateDefaultText
	{
		public static readonly string WebOfferDefaultSubject = "Angebot @@Belegnummer@@";
		/// <summary>
		/// The + operators join literals only, so the field is one fixed string. Each \r\n ends a
		/// line, which gives a blank line after the salutation, the URL token on a line of its own,
		/// and the employee's first and last name as the final line with no trailing break.
		/// </summary>
		public static readonly string WebOfferDefaultBody = "@@AnsprechStandardBriefanrede@@ @@AnsprechNachname@@,\r\n"
										  + "\r\n"
										  + "hiermit erhalten Sie das unverbindliche Angebot @@Belegnummer@@.\r\n"
										  + "@@WebAngebotUrl@@\r\n"
										  + "\r\n"
										  + "Bitte prüfen Sie das Angebot und nehmen Sie gegebenenfalls entsprechende Änderungen vor, gerne können Sie uns auch einen schriftlichen Kommentar dazu hinterlassen.\r\n"
										  + "\r\n"
										  + "Mit freundlichen Grüßen\r\n"
										  + "\r\n"
										  + "@@MitarbeiterVorname@@ @@MitarbeiterNachname@@";

		public static readonly string HelpdeskDefaultSubject = "Ticket @@RequestNummer@@";
		/// <summary>
		/// Starts with a bare CRLF, so the rendered body opens with an empty line, then the short
		/// text, a blank line and the long description.
		/// </summary>
		public static readonly string HelpdeskDefaultBody =
										  "\r\n"
										  + "@@ProblemKurztext@@\r\n"
										  + "\r\n"
										  + "@@ProblemBeschreibung@@";

		/// <summary>
		/// The closing, forwarding and service-report subjects have no body fields in this class.
		/// Each one adds a suffix after " | " to the same ticket-number prefix.
		/// </summary>
		public static readonly string HelpdeskClosingDefaultSubject = "Ticket @@RequestNummer@@ | Abschluss";
		public static readonly string HelpdeskForwardingDefaultSubject = "Ticket @@RequestNummer@@ | Weiterleitung";
		public static readonly string HelpdeskOperationReportDefaultSubject = "Ticket @@RequestNummer@@ | Servicebericht";

		/// <summary>
		/// The subject joins number and short text with ": ", while the body below joins them with
		/// " : ". Text that is searched for or parsed should expect both forms.
		/// </summary>
		public static readonly string HelpdeskSBONewDefaultSubject = "Ticket @@RequestNummer@@: @@ProblemKurztext@@";
		/// <summary>
		/// Opens with a fixed sentence naming where the ticket was created, then repeats number and
		/// short text before the description.
		/// </summary>
		public static readonly string HelpdeskSBONewDefaultBody =
										  "Der Kunde hat folgendes Ticket über ServiceBoard-Online angelegt:\r\n"
										  + "\r\n"
										  + "@@RequestNummer@@ : @@ProblemKurztext@@\r\n"
										  + "\r\n"
										  + "@@ProblemBeschreibung@@";

		/// <summary>
		/// The only helpdesk subject here with no token, so every approval request gets the same
		/// subject line.
		/// </summary>
		public static readonly string HelpdeskSBOForApprovalDefaultSubject = "Neues Ticket zur Freigabe";
		public static readonly string HelpdeskSBOForApprovalDefaultBody =
										  "Der Nutzer @@AnsprechpartnerVorname@@ @@AnsprechpartnerName@@ hat ein neues Ticket angelegt. Das Ticket benötigt Ihre Freigabe.\r\n"
										  + "\r\n"
										  + "Betreff: @@ProblemKurztext@@\r\n"
										  + "\r\n"
										  + "@@ProblemBeschreibung@@";

		/// <summary>
		/// Keys on the short text only; neither this subject nor its body carries the request
		/// number.
		/// </summary>
		public static readonly string HelpdeskSBODeclinedDefaultSubject = "Ticket abgelehnt: @@ProblemKurztext@@";
		public static readonly string HelpdeskSBODeclinedDefaultBody =
										  "Das Ticket wurde von einem Kundenadministrator abgelehnt.\r\n"
										  + "\r\n"
										  + "Beschreibung:\r\n"
										  + "\r\n"
										  + "@@ProblemBeschreibung@@";

		public static readonly string HelpdeskSBOApprovedDefaultSubject = "Ticket freigegeben: @@ProblemKurztext@@";
		public static readonly string HelpdeskSBOApprovedDefaultBody =
										  "Das Ticket @@RequestNummer@@ wurde freigegeben.\r\n"
										  + "\r\n"
										  + "Betreff: @@ProblemKurztext@@\r\n"
										  + "\r\n"
										  + "@@ProblemBeschreibung@@";

		public static readonly string HelpdeskSBOEditedByCustomerDefaultSubject = "Ticket @@RequestNummer@@ wurde geändert";
		public static readonly string HelpdeskSBOEditedByCustomerDefaultBody =
										  "Das Ticket @@RequestNummer@@ wurde vom Kunden geändert.\r\n"
										  + "\r\n"
										  + "Betreff: @@ProblemKurztext@@\r\n"
										  + "\r\n"
										  + "@@ProblemBeschreibung@@";

		public static readonly string Auth_TwoFactor_Subject = "Zwei-Faktor-Authentifizierung bestätigen";
		/// <summary>
		/// The escaped \" characters put literal quotes around the user name. The link sits alone
		/// on its line, and IP, application and computer follow as three label lines, the last one
		/// without a trailing CRLF.
		/// </summary>
		public static readonly string Auth_TwoFactor_Body =
										  "@@Briefanrede@@ @@Nachname@@,\r\n"
										  + "\r\n"
										  + "versuchen Sie sich gerade als Benutzer \"@@Benutzername@@\" anzumelden?\r\n"
										  + "Wenn ja, bitte klicken Sie auf folgenden Link um die Zwei-Faktor-Authentifizierung zu bestätigen:\r\n"
										  + "@@Link@@\r\n"
										  + "\r\n"
										  + "IP: @@IP@@\r\n"
										  + "Anwendung: @@Anwendung@@\r\n"
										  + "Computer: @@Computername@@";

		/// <summary>
		/// Subject has no token, so every licence reminder shares the same subject.
		/// </summary>
		public static readonly string PLMReminderDefaultSubject = "Lizenzerinnerung";
		/// <summary>
		/// The labels are padded with spaces so every value starts in column 22. For example,
		/// "Artikelcode:" (12 characters) gets 9 spaces and "Laufzeit in Monaten:" (20 characters)
		/// gets 1, both reaching 21 characters. The alignment only holds in a fixed-width font. The
		/// expiry line keeps a space before its CRLF.
		/// </summary>
		public static readonly string PLMReminderDefaultBody =
										  "@@AnsprechpartnerBriefanrede@@ @@AnsprechpartnerName@@,\r\n"
										  + "\r\n"
										  + "Ihre Lizenz läuft am @@Lizenzablaufdatum@@ ab. \r\n"
										  + "\r\n"
										  + "Artikelcode:         @@Artikelcode@@\r\n"
										  + "Laufzeit in Monaten: @@LaufzeitMonate@@\r\n"
										  + "Kaufdatum:           @@Kaufdatum@@\r\n"
										  + "Beschreibung:        @@Artikelbeschreibung@@";

		/// <summary>
		/// An empty string, not null as with the receipt subjects below. String.IsNullOrEmpty
		/// treats both alike, but a comparison with null does not.
		/// </summary>
		public static readonly string PLMOfferDefaultSubject = "";
		/// <summary>
		/// Salutation line, blank line, then article code and description joined by " - ", with no
		/// closing phrase.
		/// </summary>
		public static readonly string PLMOfferDefaultBody =
										  "@@AnsprechpartnerBriefanrede@@ @@AnsprechpartnerName@@,\r\n"
										  + "\r\n"
										  + "@@Artikelcode@@ - @@Artikelbeschreibung@@";

		public static readonly string ProjectHelpdeskStatusReportDefaultSubject = "Projektbericht @@ProblemKurztext@@";
		public static readonly string ProjectHelpdeskStatusReportDefaultBody = "Anbei der Statusbericht zum Projekt @@ProblemKurztext@@";

		public static readonly string ProjectHelpdeskEditorNotificationDefaultSubject = "Projektänderungen @@ProblemKurztext@@";
		/// <summary>
		/// The body ends in a colon with no trailing line break.
		/// </summary>
		public static readonly string ProjectHelpdeskEditorNotificationDefaultBody = "Am Projekt @@ProblemKurztext@@ gab es folgende Änderungen:";

		public static readonly string OnlineAppointmentToCustomerDefaultSubject = "Terminvorschläge";
		/// <summary>
		/// The link token follows the colon on the same line rather than on a line of its own.
		/// </summary>
		public static readonly string OnlineAppointmentToCustomerDefaultBody =
										  "@@AnsprechpartnerBriefanrede@@ @@AnsprechpartnerName@@,\r\n"
										  + "\r\n"
										  + "unter folgendem Link habe ich Ihnen einige Terminvorschläge angelegt: @@TerminLink@@";

		public static readonly string WebLinksReminderToCustomerDefaultSubject = "Erinnerung an Veranstaltung";
		/// <summary>
		/// Builds the salutation from three separate tokens (title, first name, last name), while
		/// most other templates use two.
		/// </summary>
		public static readonly string WebLinksReminderToCustomerDefaultBody =
										  "@@Anrede@@ @@Vorname@@ @@Nachname@@,\r\n"
										  + "\r\n"
										  + "zur Erinnerung an die Veranstaltung\r\n"
										  + "@@WebLink@@";

		public static readonly string CFlowSendFormToCustomerDefaultSubject = "Weitere Informationen zu ihrem Ticket @@TicketNumber@@";
		/// <summary>
		/// The trailing + on the second fragment joins exactly like the leading + elsewhere, so the
		/// text is unaffected. The salutation is fixed text followed by title and name tokens, and
		/// the body ends with a closing phrase and no signature name.
		/// </summary>
		public static readonly string CFlowSendFormToCustomerDefaultBody =
										  "Sehr geehrte/r @@TicketContactTitle@@ @@TicketContactName@@,\r\n"
										  + "\r\n" +
										  "wir benötigen weitere Informationen für ihr Ticket @@TicketNumber@@.\r\n"
										  + "\r\n"
										  + "Hierzu haben wir für Sie folgende Link/s vorbereitet und bitten Sie um Eingabe der notwendigen Daten:\r\n"
										  + "@@FormularLink@@\r\n"
										  + "\r\n"
										  + "Mit partnerschaftlichen Grüßen";

		public static readonly string CFlowCustomerReplyInformEditorDefaultSubject = "Ticket @@RequestNummer@@: Formular ausgefüllt";
		/// <summary>
		/// Short text and number head the mail; the filled form data follows after a blank line.
		/// </summary>
		public static readonly string CFlowCustomerReplyInformEditorDefaultBody =
										  "Zum Ticket @@RequestNummer@@ - @@ProblemKurztext@@\r\n"
										  + "wurde ein Formular ausgefüllt.\r\n"
										  + "\r\n"
										  + "@@Formulardaten@@";

		/// <summary>
		/// The known-sender and unknown-sender confirmations use identical subject text in two
		/// separate fields.
		/// </summary>
		public static readonly string CFlowConfirmationToKnownSenderDefaultSubject = "Formular Eingangsbestätigung";
		public static readonly string CFlowConfirmationToKnownSenderDefaultBody =
										  "@@AnsprechpartnerBriefanrede@@ @@AnsprechpartnerName@@,\r\n"
										  + "\r\n"
										  + "vielen Dank. Anbei die eingetragenen Formulardaten:\r\n"
										  + "\r\n"
										  + "@@Formulardaten@@";

		public static readonly string CFlowConfirmationToUnknownSenderDefaultSubject = "Formular Eingangsbestätigung";
		/// <summary>
		/// Unlike the known-sender version, no salutation token. The text starts directly with a
		/// capitalised thank-you line.
		/// </summary>
		public static readonly string CFlowConfirmationToUnknownSenderDefaultBody =
										  "Vielen Dank. Anbei die eingetragenen Formulardaten:\r\n"
										  + "\r\n"
										  + "@@Formulardaten@@";

		/// <summary>
		/// Same subject text as OposDefaultSubject, but held in its own field, so changing one
		/// leaves the other as it is.
		/// </summary>
		public static readonly string DunningToCustomerDefaultSubject = "Ihr Kontoauszug | @@MaximumMahnstufe@@ vom @@KurzDatum@@";
		/// <summary>
		/// The last line is wrapped in " - " markers and has no trailing CRLF.
		/// </summary>
		public static readonly string DunningToCustomerDefaultBody =
										  "@@AnsprechpartnerBriefanrede@@ @@AnsprechpartnerNachname@@,\r\n"
										  + "\r\n"
										  + "unsere Buchhaltung macht uns darauf aufmerksam, dass der fällige Betrag, wie im Anhang zu sehen ist, noch nicht ausgeglichen ist.\r\n"
										  + "Wir bitten daher höflich um Begleichung des Betrages.\r\n"
										  + "\r\n"
										  + "- Sollte sich diese E-Mail mit Ihrer zwischenzeitlichen Zahlung gekreuzt haben, betrachten Sie diese bitte als gegenstandslos. -";

		public static readonly string DunningToAdviserPersonDefaultSubject = "Offene Posten am @@KurzDatum@@";
		/// <summary>
		/// Two consecutive CRLF after the intro give two empty lines before the invoice list. The
		/// credit list follows on the next line, and nothing comes after it.
		/// </summary>
		public static readonly string DunningToAdviserPersonDefaultBody =
										  "Hallo @@AnsprechpartnerName@@,\r\n"
										  + "\r\n"
										  + "Folgende Posten in denen Sie als '@@AnsprechpartnerPosition@@' eingetragen sind, sind aktuell offen oder bereits in einer Mahnstufe:\r\n"
										  + "\r\n"
										  + "\r\n"
										  + "@@RechnungenListe@@\r\n"
										  + "@@GutschriftenListe@@";

		public static readonly string OposDefaultSubject = "Ihr Kontoauszug | @@MaximumMahnstufe@@ vom @@KurzDatum@@";
		/// <summary>
		/// Shares the dunning subject; the body is only a salutation and one sentence, with no line
		/// break at the end.
		/// </summary>
		public static readonly string OposDefaultBody =
										  "@@AnsprechpartnerBriefanrede@@ @@AnsprechpartnerNachname@@,\r\n"
										  + "\r\n"
										  + "anbei befindet sich eine Übersicht ihrer offenen Posten.";

		public static readonly string MyDayDailySummaryDefaultSubject = "Tages-Rückblick @@Datum@@";
		/// <summary>
		/// The greeting is followed by a single CRLF, so no blank line separates it from the hours
		/// sentence. Tokens filled with 7,5 and 8 give "7,5h von 8h", because "h" follows each
		/// token directly. Two CRLF then put a blank line before the appointment list.
		/// </summary>
		public static readonly string MyDayDailySummaryDefaultBody =
										  "Hallo @@MitarbeiterVorname@@,"
										  + "\r\n"
										  + "Sie haben heute @@Arbeitszeit@@h von @@ErwarteteArbeitszeit@@h gebucht!"
										  + "\r\n"
										  + "\r\n"
										  + "@@TerminListe@@";

		public static readonly string MyDayDayNotCompletedToEmployeeDefaultSubject = "Erinnerung: Ihr Tag am @@Datum@@ wurde noch nicht abgeschlossen!";
		/// <summary>
		/// Two CRLF put a blank line between greeting and sentence, and the date token appears only
		/// once in the body.
		/// </summary>
		public static readonly string MyDayDayNotCompletedToEmployeeDefaultBody =
										  "Guten Tag @@Vorname@@,"
										  + "\r\n"
										  + "\r\n"
										  + "Sie haben @@Datum@@ am ihren Tag noch nicht abgeschlossen!";

		public static readonly string MyDayDayNotCompletedToSupervisorDefaultSubject = "Nicht abgeschlossene Tage am @@Datum@@ von @@MitarbeiterAnzahl@@ Mitarbeitern!";
		public static readonly string MyDayDayNotCompletedToSupervisorDefaultBody =
										  "Guten Tag @@Vorname@@,"
										  + "\r\n"
										  + "Folgende Mitarbeiter haben am @@Datum@@ ihren Tag noch nicht abgeschlossen:"
										  + "\r\n"
										  + "@@MitarbeiterListe@@";

		public static readonly string ContractGlobalSubject = "Rechnung @@RechnungsNR@@";
		public static readonly string ContractGlobalBody =
										  "@@AnsprechStandardBriefanrede@@ @@AnsprechNachname@@,"
										  + "\r\n"
										  + "\r\n"
										  + "anbei erhalten Sie die Vertragsrechnung für den Abrechnungszeitraum von @@BerechnungszeitraumVon@@ bis @@BerechnungszeitraumBis@@.";

		public static readonly string CollectiveContractSubject = "Rechnung @@RechnungsNR@@";
		public static readonly string CollectiveContractBody =
										  "@@AnsprechStandardBriefanrede@@ @@AnsprechNachname@@,"
										  + "\r\n"
										  + "\r\n"
										  + "anbei erhalten Sie die Sammelrechnung für den Abrechnungszeitraum von @@BerechnungszeitraumVon@@ bis @@BerechnungszeitraumBis@@.";

		public static readonly string EscalationOtherDefaultSubject = "Kunde: @@KundenName@@";
		public static readonly string EscalationOtherDefaultBody = "@@Kommentar@@";

		public static readonly string EscalationOfferDefaultSubject = "Angebot: @@Nummer@@";
		public static readonly string EscalationOfferDefaultBody = "@@Kommentar@@";

		public static readonly string EscalationOrderDefaultSubject = "Auftrag: @@KundenName@@";
		public static readonly string EscalationOrderDefaultBody = "@@Kommentar@@";

		public static readonly string EscalationDeliveryListDefaultSubject = "Lieferschein: @@KundenName@@";
		public static readonly string EscalationDeliveryListDefaultBody = "@@Kommentar@@";

		public static readonly string EscalationSupplierOrderDefaultSubject = "Bestellung: @@KundenName@@";
		public static readonly string EscalationSupplierOrderDefaultBody = "@@Kommentar@@";

		public static readonly string EscalationInvoiceDefaultSubject = "Rechnung: @@KundenName@@";
		public static readonly string EscalationInvoiceDefaultBody = "@@Kommentar@@";

		public static readonly string EscalationContractDefaultSubject = "Vertrag: @@KundenName@@";
		public static readonly string EscalationContractDefaultBody = "@@Kommentar@@";

		public static readonly string EscalationCustomerDefaultSubject = "Kunde: @@KundenName@@";
		public static readonly string EscalationCustomerDefaultBody = "@@Kommentar@@";

		/// <summary>
		/// No token in this subject, so all article-import escalations share one subject line.
		/// </summary>
		public static readonly string EscalationExternalArticleImportDefaultSubject = "Artikelimport";
		public static readonly string EscalationExternalArticleImportDefaultBody = "@@Kommentar@@";

		public static readonly string EscalationHelpdeskDefaultSubject = "Ticket: @@KundenName@@";
		public static readonly string EscalationHelpdeskDefaultBody = "@@Kommentar@@";

		/// <summary>
		/// The level token appears in both subject and body.
		/// </summary>
		public static readonly string EscalationVideoPortalAssignmentSubject = "Eskalation @@EskalationStufe@@: @@VideoVerzeichnis@@";
		/// <summary>
		/// Layout mixes tabs and spaces: "Zugewiesen am:" is followed by tabs, while "Anschauen
		/// bis:" is indented and padded with spaces. How the two values line up therefore depends
		/// on the tab width of the mail reader. Several lines also end in two spaces before CRLF.
		/// </summary>
		public static readonly string EscalationVideoPortalAssignmentBody =
										  "Achtung:  \r\n  " +
										  "\r\n\tDie Videozuweisung an Mitarbeiter:  \r\n\t@@Mitarbeiter@@ ist eskaliert."
										  +
										  "  \r\n  \r\n\tDiese Meldung wurde vom Eskalationsserver   \r\n\tautomatisch generiert und an Sie versendet."
										  +
										  "  \r\n  \r\n***************************************************************************  \r\n  \r\nVideoverzeichnis (@@VideoVerzeichnis@@):\t  \r\n              \r\n\tZugewiesen am:\t\t\t@@ZugewiesenAm@@\r\n        Anschauen bis:                  @@AnschauenBis@@\r\n  \r\n\tEskalationsstufe:\t\t@@EskalationStufe@@\r\n";

		/// <summary>
		/// All six customer receipt subjects (offer, order, delivery note, invoice, pickup note,
		/// credit note) are null. The matching bodies are single literals that differ only in the
		/// document noun.
		/// </summary>
		public static readonly string CustomerReceiptOfferDefaultSubject = null;
		/// <summary>
		/// Embedded \r\n\r\n pairs produce blank lines after the salutation and before the closing,
		/// all within one literal.
		/// </summary>
		public static readonly string CustomerReceiptOfferDefaultBody =
										  "@@AnsprechStandardBriefanrede@@ @@AnsprechNachname@@,\r\n\r\nanbei erhalten sie das Angebot.\r\n\r\nMit freundlichen Grüßen!";

		public static readonly string CustomerReceiptOrderDefaultSubject = null;
		public static readonly string CustomerReceiptOrderDefaultBody =
										  "@@AnsprechStandardBriefanrede@@ @@AnsprechNachname@@,\r\n\r\nanbei erhalten sie den Auftrag.\r\n\r\nMit freundlichen Grüßen!";

		public static readonly string CustomerReceiptDeliveryListDefaultSubject = null;
		public static readonly string CustomerReceiptDeliveryListDefaultBody = "@@AnsprechStandardBriefanrede@@ @@AnsprechNachname@@,\r\n\r\nanbei erhalten sie den Lieferschein.\r\n\r\nMit freundlichen Grüßen!";

		public static readonly string CustomerReceiptInvoiceDefaultSubject = null;
		public static readonly string CustomerReceiptInvoiceDefaultBody =
										  "@@AnsprechStandardBriefanrede@@ @@AnsprechNachname@@,\r\n\r\nanbei erhalten sie die Rechnung.\r\n\r\nMit freundlichen Grüßen!";

		public static readonly string CustomerReceiptPickupListDefaultSubject = null;
		public static readonly string CustomerReceiptPickupListDefaultBody =
										  "@@AnsprechStandardBriefanrede@@ @@AnsprechNachname@@,\r\n\r\nanbei erhalten sie den Abholschein.\r\n\r\nMit freundlichen Grüßen!";

		public static readonly string CustomerReceiptCreditVoucherDefaultSubject = null;
		public static readonly string CustomerReceiptCreditVoucherDefaultBody =
										  "@@AnsprechStandardBriefanrede@@ @@AnsprechNachname@@,\r\n\r\nanbei erhalten sie die Gutschrift.\r\n\r\nMit freundlichen Grüßen!";

		/// <summary>
		/// Escaped quotes wrap the cart name token, so a cart named Büro shows as "Büro" with
		/// quotes in the subject and the body.
		/// </summary>
		public static readonly string ReceiptCart_CartIsReadyForCheck_DefaultSubject = "Warenkorb \"@@Warenkorb@@\" bereit zur Prüfung";
		public static readonly string ReceiptCart_CartIsReadyForCheck_DefaultBody =
										  "Sehr geehrte Damen und Herren,\r\n"
										  + "\r\n"
										  + "der Warenkorb \"@@Warenkorb@@\" ist jetzt bereit zur Prüfung.\r\n"
										  + "\r\n"
										  + "Mit freundlichen Grüßen!";

		public static readonly string ReceiptCart_CartApprovedByCheckerToEmployee_DefaultSubject = "Warenkorb \"@@Warenkorb@@\" geprüft";
		/// <summary>
		/// Sender number and name come first. The article list token stands alone on its line
		/// between the intro and the closing.
		/// </summary>
		public static readonly string ReceiptCart_CartApprovedByCheckerToEmployee_DefaultBody =
										  "Hallo,\r\n"
										  + "\r\n"
										  + "@@KdNummer@@ @@KdName@@ hat gerade eben den Warenkorb \"@@Warenkorb@@\" geprüft.\r\n"
										  + "Eventuell wird dieser demnächst bestellt.\r\n"
										  + "\r\n"
										  + "Der Auftrag umfasst folgende Artikel:\r\n"
										  + "@@Artikel@@\r\n"
										  + "\r\n"
										  + "Mit freundlichen Grüßen!";

		public static readonly string ReceiptCart_CartApprovedByCheckerToCustomer_DefaultSubject = "Warenkorb \"@@Warenkorb@@\" geprüft";
		public static readonly string ReceiptCart_CartApprovedByCheckerToCustomer_DefaultBody =
										  "Sehr geehrte Damen und Herren,\r\n"
										  + "\r\n"
										  + "der Warenkorb \"@@Warenkorb@@\" wurde geprüft und ist jetzt bereit zum Bestellen.\r\n"
										  + "\r\n"
										  + "Mit freundlichen Grüßen!";

		public static readonly string ReceiptCart_CartDeclinedByChecker_DefaultSubject = "Warenkorb \"@@Warenkorb@@\" abgelehnt";
		/// <summary>
		/// The second line is eight spaces before the CRLF, not an empty string, so that line is
		/// blank to read but not empty.
		/// </summary>
		public static readonly string ReceiptCart_CartDeclinedByChecker_DefaultBody =
										  "Sehr geehrte Damen und Herren,\r\n"
										  + "        \r\n"
										  + "der Warenkorb \"@@Warenkorb@@\" wurde vom Prüfer abgelehnt.\r\n"
										  + "\r\n"
										  + "Mit freundlichen Grüßen!";

		public static readonly string ReceiptCart_CartOrderedToEmployee_DefaultSubject = "Auftrag @@Belegnummer@@ über Web-Cart erhalten";
		public static readonly string ReceiptCart_CartOrderedToEmployee_DefaultBody =
										  "Hallo,\r\n"
										  + "\r\n"
										  + "@@KdNummer@@ @@KdName@@ hat gerade eben den Auftrag @@Belegnummer@@ über den Web-Cart erstellt.\r\n"
										  + "\r\n"
										  + "Der Auftrag umfasst folgende Artikel:\r\n"
										  + "@@Artikel@@\r\n"
										  + "\r\n"
										  + "Mit freundlichen Grüßen!";

		public static readonly string ReceiptCart_CartOrderedToCustomer_DefaultSubject = "Auftragsbestätigung @@Belegnummer@@";
		/// <summary>
		/// The customer confirmation carries both the order number and the cart name, plus the
		/// article list.
		/// </summary>
		public static readonly string ReceiptCart_CartOrderedToCustomer_DefaultBody =
										  "Sehr geehrte Damen und Herren,\r\n"
										  + "\r\n"
										  + "anbei erhalten Sie die Auftragsbestätigung für Auftrag @@Belegnummer@@.\r\n"
										  + "Dieser Auftrag wurde im Web-Cart aus dem Warenkorb \"@@Warenkorb@@\" erstellt.\r\n"
										  + "\r\n"
										  + "Der Auftrag umfasst folgende Artikel:\r\n"
										  + "@@Artikel@@\r\n"
										  + "\r\n"
										  + "Mit freundlichen Grüßen!";

		public static readonly string ReceiptCart_CartDeclinedByOrderer_DefaultSubject = "Warenkorb \"@@Warenkorb@@\" abgelehnt";
		public static readonly string ReceiptCart_CartDeclinedByOrderer_DefaultBody =
										  "Sehr geehrte Damen und Herren,\r\n"
										  + "\r\n"
										  + "der Warenkorb \"@@Warenkorb@@\" wurde vom Besteller abgelehnt.\r\n"
										  + "\r\n"
										  + "Mit freundlichen Grüßen!";

		/// <summary>
		/// Supplier receipt subjects are null like the customer ones. Only the order body has text,
		/// and the delivery, invoice and credit bodies below are empty strings.
		/// </summary>
		public static readonly string SupplierReceiptOrderDefaultSubject = null;
		public static readonly string SupplierReceiptOrderDefaultBody = "@@AnsprechStandardBriefanrede@@ @@AnsprechNachname@@,\r\n\r\nanbei erhalten sie die Bestellung.\r\n\r\nMit freundlichen Grüßen!";

		public static readonly string SupplierReceiptDeliveryListDefaultSubject = null;
		/// <summary>
		/// Empty, so a mail built from this default alone has no body text.
		/// </summary>
		public static readonly string SupplierReceiptDeliveryListDefaultBody = "";

		public static readonly string SupplierReceiptInvoiceDefaultSubject = null;
		public static readonly string SupplierReceiptInvoiceDefaultBody = "";

		public static readonly string SupplierReceiptCreditVoucherDefaultSubject = null;
		public static readonly string SupplierReceiptCreditVoucherDefaultBody = "";

		public static readonly string AccountCustomerDefaultSubject = "Neuer Kunde";
		public static readonly string AccountCustomerDefaultBody = "Neuer Kunde @@KdNummer@@ - @@KdName@@ wurde angelegt.";

		public static readonly string AccountSupplierDefaultSubject = "Neuer Lieferant";
		public static readonly string AccountSupplierDefaultBody = "Neuer Lieferant @@LiefNummer@@ - @@LiefName@@ wurde angelegt.";

		public static readonly string AccountContactPersonDefaultSubject = "Neuer Kontakt";
		public static readonly string AccountContactPersonDefaultBody = "Neuer Kontakt @@AccountNummer@@ - @@KdName@@ wurde angelegt.";

		public static readonly string SharedDocumentDefaultSubject = "Bitte signieren Sie dieses angehangene Dokument";
		public static readonly string SharedDocumentDefaultBody =
										  "@@AnsprechStandardBriefanrede@@ @@AnsprechNachname@@,\r\n"
										  + "\r\n"
										  + "anbei erhalten Sie einen Link zur Dokumentensignierung\r\n"
										  + "@@DokumentLink@@\r\n"
										  + "\r\n"
										  + "Mit freundlichen Grüßen\r\n"
										  + "\r\n"
										  + "@@BearbeiterVorname@@ @@BearbeiterNachname@@";

		public static readonly string AcceptSigningEmployeeDefaultSubject = "Bitte überprüfe das Dokument für die Signierung.";
		/// <summary>
		/// Addressed to the employee tokens and signed with the Bearbeiter tokens, the reverse of
		/// the accept and decline replies below.
		/// </summary>
		public static readonly string AcceptSigningEmployeeDefaultBody =
										  "@@MitarbeiterVorname@@ @@MitarbeiterNachname@@,\r\n"
										  + "\r\n"
										  + "anbei erhalten Sie einen Link zur Dokumentensignierung, bitte Prüfen Sie dieses Dokument, bevor es an den Kunden geht. \r\n"
										  + "@@DokumentLink@@\r\n"
										  + "\r\n"
										  + "Mit freundlichen Grüßen\r\n"
										  + "\r\n"
										  + "@@BearbeiterVorname@@ @@BearbeiterNachname@@";

		public static readonly string AcceptSigningDefaultSubject = "Das geteilte Dokument wurde von @@MitarbeiterName@@ akzeptiert";
		public static readonly string AcceptSigningDefaultBody =
										  "@@BearbeiterVorname@@ @@BearbeiterNachname@@,\r\n"
										  + "\r\n"
										  + "anbei erhalten Sie eine Antwort auf Ihre Dokumentensignierungsanfrage, ich habe dieses Dokument geprüft und habe es akzeptiert.\r\n"
										  + "@@Kommentar@@\r\n"
										  + "\r\n"
										  + "Mit freundlichen Grüßen\r\n"
										  + "\r\n"
										  + "@@MitarbeiterVorname@@ @@MitarbeiterNachname@@";

		/// <summary>
		/// This pair carries different name stems: DeclineSigningDefaultSubject goes with
		/// DeclineSigningEmployeeDefaultBody, so each must be referenced as written.
		/// </summary>
		public static readonly string DeclineSigningDefaultSubject = "Das geteilte Dokument wurde von @@MitarbeiterName@@ abgelehnt";
		/// <summary>
		/// Same text as the accept body except for the final verb, with the comment token on its
		/// own line.
		/// </summary>
		public static readonly string DeclineSigningEmployeeDefaultBody =
										  "@@BearbeiterVorname@@ @@BearbeiterNachname@@,\r\n"
										  + "\r\n"
										  + "anbei erhalten Sie eine Antwort auf Ihre Dokumentensignierungsanfrage, ich habe dieses Dokument geprüft und habe es abgelehnt.\r\n"
										  + "@@Kommentar@@\r\n"
										  + "\r\n"
										  + "Mit freundlichen Grüßen\r\n"
										  + "\r\n"
										  + "@@MitarbeiterVorname@@ @@MitarbeiterNachname@@";

		public static readonly string AcceptedSigningEmployeeDefaultSubject = "Das geteilte Dokument wurde von @@KdName@@ signiert";
		/// <summary>
		/// The two link tokens each get their own labelled line; the body ends without a closing
		/// phrase.
		/// </summary>
		public static readonly string AcceptedSigningEmployeeDefaultBody =
										  "@@MitarbeiterVorname@@ @@MitarbeiterNachname@@,\r\n"
										  + "\r\n"
										  + "anbei das von @@AnsprechNachname@@ am @@Datum@@ - @@AktuelleZeit@@ signierte Dokument.\r\n"
										  + "\r\n"
										  + "Bestehendes Angebot: @@BradefenLink@@\r\n"
										  + "Kunde hat ein Auftrag erteilt: @@BradefenOrderLink@@";

		public static readonly string AcceptedSigningCustomerDefaultSubject = "Das geteilte Dokument wurde von @@KdName@@ signiert";
		/// <summary>
		/// Date and time are joined by " - ", as in the other signing and web offer notices.
		/// </summary>
		public static readonly string AcceptedSigningCustomerDefaultBody =
										  "@@AnsprechStandardBriefanrede@@ @@AnsprechNachname@@,\r\n"
										  + "\r\n"
										  + "Das Dokument @@DokumentName@@ wurde um @@Datum@@ - @@AktuelleZeit@@ erfolgreich signiert.\r\n"
										  + "Anbei ihre Kopie.\r\n"
										  + "\r\n"
										  + "Mit freundlichen Grüßen\r\n"
										  + "\r\n"
										  + "@@MitarbeiterVorname@@ @@MitarbeiterNachname@@";

		public static readonly string AcceptWebOfferToSignCustomerDefaultSubject = "Webangebot @@Belegnummer@@ wurde angenommen";
		/// <summary>
		/// A parenthetical line, set off by blank lines, tells the reader the link no longer
		/// applies once the offer is signed.
		/// </summary>
		public static readonly string AcceptWebOfferToSignCustomerDefaultBody =
										  "@@AnsprechStandardBriefanrede@@ @@AnsprechNachname@@,\r\n"
										  + "\r\n"
										  + "danke für die übernahme des Angebotes @@Belegnummer@@ in den Warenkorb.\r\n"
										  + "\r\n"
										  + "Anbei erhalten Sie einen Link zur Dokumentensignierung mit dem Sie uns einen Auftrag erteilen.\r\n"
										  + "@@DokumentLink@@\r\n"
										  + "\r\n"
										  + "(Bei bereits Unterschriebenem Angebot ist dieser Link für Sie hinfällig.)\r\n"
										  + "\r\n"
										  + "Mit freundlichen Grüßen\r\n"
										  + "\r\n"
										  + "@@MitarbeiterVorname@@ @@MitarbeiterNachname@@";

		/// <summary>
		/// OrderConfirmationDefaultSubject and WebOfferOrderConfirmationDefaultSubject hold
		/// identical text, and so do their bodies, but each is a separate field.
		/// </summary>
		public static readonly string OrderConfirmationDefaultSubject = "Auftragsbestätigung ihrer Bestellung";
		/// <summary>
		/// The salutation line has no comma, unlike the other offer templates.
		/// </summary>
		public static readonly string OrderConfirmationDefaultBody =
										  "@@AnsprechStandardBriefanrede@@ @@AnsprechNachname@@\r\n"
										  + "\r\n"
										  + "anbei erhalten Sie die Auftragsbestäting für ihre Bestellung in Form einer PDF-Datei.\r\n"
										  + "\r\n"
										  + "Mit freundlichen Grüßen\r\n"
										  + "\r\n"
										  + "@@MitarbeiterVorname@@ @@MitarbeiterNachname@@";

		public static readonly string AcceptWebOfferToSignEmployeeDefaultSubject = "Webangebot @@Belegnummer@@ wurde zum Signieren weiterverarbeitet";
		public static readonly string AcceptWebOfferToSignEmployeeDefaultBody =
										  "@@MitarbeiterVorname@@ @@MitarbeiterNachname@@,\r\n"
										  + "\r\n"
										  + "das Angebot @@Belegnummer@@ wurde von @@AnsprechAnrede@@ @@AnsprechNachname@@ am @@AktuellesDatum@@ - @@AktuelleZeit@@ bestätigt und muss nur noch Signiert werden.\r\n"
										  + "\r\n"
										  + "Das Angebot wird nach dem Signieren in einen Auftrag weiterverarbeitet.";

		/// <summary>
		/// The customer and employee change-request subjects have identical text.
		/// </summary>
		public static readonly string WebOfferChangeRequestCustomerDefaultSubject = "Webangebot @@Belegnummer@@ wurde mit Änderungswünschen angenommen";
		public static readonly string WebOfferChangeRequestCustomerDefaultBody =
										  "@@AnsprechStandardBriefanrede@@ @@AnsprechNachname@@,\r\n"
										  + "\r\n"
										  + "wir haben Ihrer Änderungswünsche zum Angebot erhalten und werden diese Zeitnah prüfen.\r\n"
										  + "Wir bedanken uns für Ihre Geduld und werden uns bei Ihnen in Kürze mit unserer Entscheidung zum Angebot melden.\r\n"
										  + "\r\n"
										  + "Mit freundlichen Grüßen\r\n"
										  + "\r\n"
										  + "@@MitarbeiterVorname@@ @@MitarbeiterNachname@@";

		public static readonly string WebOfferChangeRequestEmployeeDefaultSubject = "Webangebot @@Belegnummer@@ wurde mit Änderungswünschen angenommen";
		/// <summary>
		/// Ends with a request to review and no signature line.
		/// </summary>
		public static readonly string WebOfferChangeRequestEmployeeDefaultBody =
										  "@@MitarbeiterVorname@@ @@MitarbeiterNachname@@,\r\n"
										  + "\r\n"
										  + "das Angebot @@Belegnummer@@ wurde von @@AnsprechAnrede@@ @@AnsprechNachname@@ am @@AktuellesDatum@@ - @@AktuelleZeit@@ wurde mit Änderungswünschen angenommen.\r\n"
										  + "Es wird um Prüfung gebeten.";

		public static readonly string AcceptWebOfferChangeRequestCustomerDefaultSubject = "Veränderung des Webangebotes @@Belegnummer@@ wurde akzeptiert";
		/// <summary>
		/// Tells the customer an order was made from the changed offer and asks for a signature;
		/// the sentence ends with a space before CRLF.
		/// </summary>
		public static readonly string AcceptWebOfferChangeRequestCustomerDefaultBody =
										  "@@AnsprechStandardBriefanrede@@ @@AnsprechNachname@@,\r\n"
										  + "\r\n"
										  + "wir haben Ihrer Änderungswünsche zum Angebot geprüft.\r\n"
										  + "Wir bedanken uns für Ihre Geduld und sind zu dem Entschluss gekommen Ihre änderungen zu berücksichtigen.\r\n"
										  + "Aus ihrem veränderten Angebot haben wir ein Auftrag erstellt. Bitte Signieren Sie dieses zur Einwilligung. \r\n"
										  + "\r\n"
										  + "Mit freundlichen Grüßen\r\n"
										  + "\r\n"
										  + "@@MitarbeiterVorname@@ @@MitarbeiterNachname@@";

		/// <summary>
		/// Three decline subjects hold the same fixed text with no token, so the offer number
		/// appears in the employee body only.
		/// </summary>
		public static readonly string DeclineWebOfferChangeRequestCustomerDefaultSubject = "Webangebot wurde abgelehnt";
		public static readonly string DeclineWebOfferChangeRequestCustomerDefaultBody =
										  "@@AnsprechStandardBriefanrede@@ @@AnsprechNachname@@,\r\n"
										  + "\r\n"
										  + "wir haben Ihrer Änderungswünsche zum Angebot geprüft.\r\n"
										  + "Wir bedanken uns für Ihre Geduld und sind zu dem Entschluss gekommen Ihre Änderungen nicht zu berücksichtigen.\r\n"
										  + "Aus diesem Grund wird das Angebot unsererseits zurückgenommen. \r\n"
										  + "\r\n"
										  + "Mit freundlichen Grüßen\r\n"
										  + "\r\n"
										  + "@@MitarbeiterVorname@@ @@MitarbeiterNachname@@";

		public static readonly string DeclineWebOfferCustomerMailDefaultSubject = "Webangebot wurde abgelehnt";
		public static readonly string DeclineWebOfferCustomerMailDefaultBody =
										  "@@AnsprechStandardBriefanrede@@ @@AnsprechNachname@@,\r\n"
										  + "\r\n"
										  + "Sie haben das von uns angebotene Angebot abgelehnt, wir bedauern Ihre Entscheidung sehr und würden uns über eine Einigung beim nächsten Mal freuen. \r\n"
										  + "Wir wünschen noch einen schönen Tag.\r\n"
										  + "\r\n"
										  + "Mit freundlichen Grüßen\r\n"
										  + "\r\n"
										  + "@@MitarbeiterVorname@@ @@MitarbeiterNachname@@";

		/// <summary>
		/// The subject name lacks the "Default" part that its body name carries.
		/// </summary>
		public static readonly string DeclineWebOfferEmployeeMailSubject = "Webangebot wurde abgelehnt";
		/// <summary>
		/// A single sentence after the salutation, with date and time joined by " - ".
		/// </summary>
		public static readonly string DeclineWebOfferEmployeeMailDefaultBody =
										  "@@MitarbeiterVorname@@ @@MitarbeiterNachname@@,\r\n"
										  + "\r\n"
										  + "das Angebot @@Belegnummer@@ wurde von @@AnsprechAnrede@@ @@AnsprechNachname@@ am @@AktuellesDatum@@ - @@AktuelleZeit@@ abgelehnt.";

		public static readonly string WebOfferOrderConfirmationDefaultSubject = "Auftragsbestätigung ihrer Bestellung";
		public static readonly string WebOfferOrderConfirmationDefaultBody =
										  "@@AnsprechStandardBriefanrede@@ @@AnsprechNachname@@\r\n"
										  + "\r\n"
										  + "anbei erhalten Sie die Auftragsbestäting für ihre Bestellung in Form einer PDF-Datei.\r\n"
										  + "\r\n"
										  + "Mit freundlichen Grüßen\r\n"
										  + "\r\n"
										  + "@@MitarbeiterVorname@@ @@MitarbeiterNachname@@";

		public static readonly string CustomerFirstTimeOpenWebOfferSubject = "Webangebot @@Belegnummer@@ wurde geöffnet";
		/// <summary>
		/// Lists recipient name, business e-mail, phone and timestamp on separate labelled lines,
		/// then closes with a fixed signature line.
		/// </summary>
		public static readonly string CustomerFirstTimeOpenWebOfferBody =
										  "Das Webangebot @@Belegnummer@@ wurde soeben geöffnet.\r\n"
										  + "\r\n"
										  + "Empfänger: @@AnsprechVorname@@ @@AnsprechNachname@@,\r\n"
										  + "E-Mail: @@AnsprechEMailGeschaeft@@\r\n"
										  + "Tel: @@AnsprechTel@@\r\n"
										  + "Datum und Uhrzeit: @@AktuellesDatum@@ - @@AktuelleZeit@@\r\n"
										  + "\r\n"
										  + "Mit freundlichen Grüßen\r\n"
										  + "\r\n"
										  + "Ihre bradefen.NET";

		public static readonly string WebAccountPasswordDefaultSubject = "Web-Account";
		/// <summary>
		/// Two lines, user name and password, with no salutation or closing.
		/// </summary>
		public static readonly string WebAccountPasswordDefaultBody =
										  "Benutzername: @@Benutzername@@\r\n" +
										  "Passwort: @@Passwort@@";
	}
}
