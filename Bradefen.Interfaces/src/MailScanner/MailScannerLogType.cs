/*
 * Scanner log results; Undefined is 0, so an unset entry is neither success nor failure.
 */
namespace Bradefen.Interfaces.MailScanner
{
    public enum MailScannerLogType
    {
        Undefined = 0,
        Success = 1,
        Failed = 2,
        Error = 3
    }
}
