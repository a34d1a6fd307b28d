/*
 * Sets the area a GData scan covers: local drives, memory and autostart, or a directory.
 */
namespace Bradefen.Interfaces.DocuBoard.AntiVirus
{
    public enum GDataScanAnalysisScope
    {
        CheckLocalDrives = 0,
        CheckMemoryAndAutoStart = 1,
        CheckDirectory = 2
    }
}
