/*
 * Marks a GData scan job as run once or periodically.
 */
namespace Bradefen.Interfaces.DocuBoard.AntiVirus
{
    public enum GDataScanJobType
    {
        Once = 0,
        Periodic = 1
    }
}
