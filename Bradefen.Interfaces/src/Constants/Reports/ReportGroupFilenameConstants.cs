/*
 * Pairs of placeholder tokens and German texts describing what replaces each token; every token
 * starts and ends with @@, and each text field is named after its token plus _DESCRIPTION.
 */
using System;

namespace Bradefen.Interfaces.Constants.Reports {
	public struct ReportGroupFilenameConstants {
		public const string NUMBER = "@@AnlageNummer@@";
		public const string NUMBER_DESCRIPTION = "Wird mit der Nummer der Anlage ersetzt.";

		public const string VERSION = "@@AnlageVersion@@";
		public const string VERSION_DESCRIPTION = "Wird mit der Version der Anlage ersetzt.";

		public const string CUSTOMER_ID = "@@AnlageKundenNr@@";
		public const string CUSTOMER_ID_DESCRIPTION = "Wird mit der Kundennummer ersetzt.";

		public const string DATE = "@@AnlageDatum@@";
		public const string DATE_DESCRIPTION = "Wird mit dem Datum der Anlage ersetzt.";
	}
}
