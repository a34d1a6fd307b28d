/*
 * Default texts for application settings, held as static readonly strings. The German texts mark
 * their placeholders by enclosing names in double at-signs.
 */
namespace Bradefen.Interfaces.Administration.Settings
{
    public static class ApplicationSettingDefaults
    {
        public static readonly string HelpdeskTimerBreakTimeFormat = "davon @@Stunden@@ Pause";
        public static readonly string DownPaymentInvoiceItemText = "@@AnzZähler@@. Anzahlung für Auftrag @@AufNr@@ vom @@AufDatum@@";
        public static readonly string FinalInvoiceItemText = "Anzahlung für Auftrag @@AufNr@@ vom @@AufDatum@@ berechnet aus Rechnung @@RechNr@@ vom @@RechDatum@@";
    }
}
