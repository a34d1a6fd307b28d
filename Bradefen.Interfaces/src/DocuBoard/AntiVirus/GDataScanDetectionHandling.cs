/*
 * Sets what a GData scan does on a detection, from logging up to deletion.
 */
namespace Bradefen.Interfaces.DocuBoard.AntiVirus
{
    public enum GDataScanDetectionHandling
    {
        LogOnly = 0,
        DisinfectAndCopyToQuarantine = 1,
        MoveToQuarantine = 2,
        Delete = 3
    }
}
