/*
 * Lists the actions a threat task can request, from moving files into and out of quarantine to
 * curing, deleting and blocking the keyboard.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Antivirus
{
    public enum ThreatTask
    {
        MoveFileToQuarantine,
        MoveFileBackFromQuarantine,
        CureFileAndMoveBackFromQuarantine,
        DeleteFileFromQuarantine,
        CureFile,
        DeleteFile,
        BlockKeyboard,
    }
}
