/*
 * Numbers EDI log entry kinds from 1 to 10; no member is 0, so a default value matches none.
 */
namespace Bradefen.Interfaces.EDI
{
    public enum EDILogState
    {
        DownloadStart = 1,
        Download = 2,
        DownloadEnd = 3,
        DownloadTestStart = 4,
        DownloadTest = 5,
        DownloadTestEnd = 6,
        Exception = 7,
        TestException = 8,
        Info = 9,
        Upload = 10,
    }
}
