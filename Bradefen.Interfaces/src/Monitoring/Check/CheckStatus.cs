/*
 * Lists check result states, with Unknown as the zero default.
 */
namespace Bradefen.Interfaces.Monitoring.Check
{
    public enum CheckStatus
    {
        Unknown = 0,
        Success = 1,
        Failed = 2,
        Warning = 3,
        /// <summary>
        /// WarningAndFailed is its own value, not a flag combination.
        /// </summary>
        WarningAndFailed = 4,
        NotRun = 5,
    }
}
