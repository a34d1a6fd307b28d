/*
 * Chooses whether a GData scan checks all files or only program files and documents.
 */
namespace Bradefen.Interfaces.DocuBoard.AntiVirus
{
    public enum GDataScanFileTypeSet
    {
        AllFiles = 0,
        OnlyProgramFileAndDocs = 1
    }
}
