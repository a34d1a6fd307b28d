/*
 * Lists the @@Name@@ placeholder tokens offered per context: customer, contract type, contract
 * position and maintenance receipt. Each property is expression-bodied, so every read builds a
 * fresh list; callers may change their copy without affecting others, but repeated reads allocate
 * again. The class only lists tokens and does no replacement, and List.Contains compares strings
 * case-sensitively, so spellings such as RechnungsNR next to VertragsNr must be kept exactly.
 */
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.Variables
{
    public static class VariablesCollection
    {
        /// <summary>
        /// 45 tokens; ContractTypVariables starts with the same 45 in the same order, so change
        /// both together.
        /// </summary>
        public static List<string> CustomerVariables => new List<string>()
        {
            "@@KdNummer@@", "@@KdName@@", "@@Matchcode@@", "@@KdTel@@", "@@KdFax@@", "@@KdEMail@@", "@@KdWWW@@", "@@IDMVorname@@", "@@IDMNachname@@", "@@IDMTelefon@@", "@@IDMFax@@", "@@IDMEMail@@", "@@VertriebsgebietKurz@@", "@@VertriebsgebietLang@@", "@@AnschriftI3D@@", "@@AnschriftStatus@@", "@@AnschriftStandard@@", "@@KdStrasse@@", "@@KdPLZ@@", "@@KdOrt@@", "@@AnschriftAbteilung@@", "@@KdPostfach@@", "@@KdPostfachAktiv@@", "@@KdLand@@", "@@AnsprechI3D@@", "@@AnsprechStatus@@", "@@AnsprechStandard@@", "@@AnsprechAnrede@@", "@@AnsprechStandardBriefanrede@@", "@@AnsprechTitel@@", "@@AnsprechVorname@@", "@@AnsprechNachname@@", "@@AnsprechAbteilung@@", "@@AnsprechBeruf@@", "@@AnsprechEMailGeschaeft@@", "@@AnsprechEMailPrivat@@", "@@AnsprechTel@@", "@@AnsprechMobil@@", "@@AnsprechFax@@", "@@AnsprechGeburtsdatum@@", "@@BearbeiterVorname@@", "@@BearbeiterNachname@@", "@@BearbeiterTelefon@@", "@@BearbeiterFax@@", "@@BearbeiterEMail@@"
        };

        public static List<string> ContractTypVariables => new List<string>()
        {
            "@@KdNummer@@", "@@KdName@@", "@@Matchcode@@", "@@KdTel@@", "@@KdFax@@", "@@KdEMail@@", "@@KdWWW@@", "@@IDMVorname@@", "@@IDMNachname@@", "@@IDMTelefon@@", "@@IDMFax@@", "@@IDMEMail@@", "@@VertriebsgebietKurz@@", "@@VertriebsgebietLang@@", "@@AnschriftI3D@@", "@@AnschriftStatus@@", "@@AnschriftStandard@@", "@@KdStrasse@@", "@@KdPLZ@@", "@@KdOrt@@", "@@AnschriftAbteilung@@", "@@KdPostfach@@", "@@KdPostfachAktiv@@", "@@KdLand@@", "@@AnsprechI3D@@", "@@AnsprechStatus@@", "@@AnsprechStandard@@", "@@AnsprechAnrede@@", "@@AnsprechStandardBriefanrede@@", "@@AnsprechTitel@@", "@@AnsprechVorname@@", "@@AnsprechNachname@@", "@@AnsprechAbteilung@@", "@@AnsprechBeruf@@", "@@AnsprechEMailGeschaeft@@", "@@AnsprechEMailPrivat@@", "@@AnsprechTel@@", "@@AnsprechMobil@@", "@@AnsprechFax@@", "@@AnsprechGeburtsdatum@@", "@@BearbeiterVorname@@", "@@BearbeiterNachname@@", "@@BearbeiterTelefon@@", "@@BearbeiterFax@@", "@@BearbeiterEMail@@", "@@Abrechnungsbeginn@@", "@@Vertragsverlaengerung@@", "@@Vertragsende@@", "@@Erstkuendigungsfrist@@", "@@Erweiterungskuendigungsfrist@@", "@@BerechnungszeitraumVon@@", "@@BerechnungszeitraumBis@@", "@@Vertragsdatum@@", "@@VertragsNr@@", "@@ReferenzNr@@", "@@VertragsName@@", "@@FreikopienPool@@", "@@RechnungsNR@@", "@@RechnungsDatum@@", "@@SpezialArtikel@@", "@@RMMArtikel@@", "@@Bestell.-Nr.@@"
        };

        /// <summary>
        /// The 15 contract tokens of ContractTypVariables without the two Rechnungs tokens, in the
        /// same order; it contains no customer tokens.
        /// </summary>
        public static List<string> ContractPositionVariables => new List<string>()
        {
            "@@Abrechnungsbeginn@@", "@@Vertragsverlaengerung@@", "@@Vertragsende@@", "@@Erstkuendigungsfrist@@", "@@Erweiterungskuendigungsfrist@@", "@@BerechnungszeitraumVon@@", "@@BerechnungszeitraumBis@@", "@@Vertragsdatum@@", "@@VertragsNr@@", "@@ReferenzNr@@", "@@VertragsName@@", "@@FreikopienPool@@", "@@SpezialArtikel@@", "@@RMMArtikel@@", "@@Bestell.-Nr.@@"
        };

        public static List<string> MaintenanceReceipt => new List<string>()
        {
            "@@BelegNr@@", "@@Positionstext@@", "@@Version@@", "@@Datum@@", "@@Stückzahl@@"
        };
    }
}
