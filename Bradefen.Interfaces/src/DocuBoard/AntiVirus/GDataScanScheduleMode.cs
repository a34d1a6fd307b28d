/*
 * Sets when a periodic GData scan runs: hourly, daily, weekly, monthly or at system startup.
 */
namespace Bradefen.Interfaces.DocuBoard.AntiVirus
{
    public enum GDataScanScheduleMode
    {
        Hourly = 0,
        Daily = 1,
        Weekly = 2,
        Monthly = 3,
        SystemStartup = 4
    }
}
