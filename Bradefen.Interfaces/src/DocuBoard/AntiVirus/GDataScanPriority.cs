/*
 * Gives GData scan priority; High is 0 and Low 2, so a larger number means lower priority.
 */
namespace Bradefen.Interfaces.DocuBoard.AntiVirus
{
    public enum GDataScanPriority
    {
        High = 0,
        Medium = 1,
        Low = 2
    }
}
