/*
 * Gives a transfer status with German descriptions: Error is -1, Saved 0, and the later stages
 * step by 10 from Transferred 10 to Invoiced 50, so a larger value means a later stage.
 */
namespace Bradefen.Interfaces.EDI
{
    public enum EgisStatuscode
    {
        [System.ComponentModel.Description("Übertragungsfehler")] Error = -1,
        [System.ComponentModel.Description("gespeichert")] Saved = 0,
        [System.ComponentModel.Description("erfolgreich übermittelt")] Transferred = 10,
        [System.ComponentModel.Description("abgelehnt")] Rejected = 20,
        [System.ComponentModel.Description("bestätigt")] Approved = 30,
        [System.ComponentModel.Description("geliefert")] Delivered = 40,
        [System.ComponentModel.Description("fakturiert")] Invoiced = 50
    }
}
