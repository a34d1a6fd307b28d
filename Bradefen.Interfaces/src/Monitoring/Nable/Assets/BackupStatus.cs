/*
 * Lists backup outcomes. The names and values 0 to 3 match the first four of CheckStatus.
 */
namespace Bradefen.Interfaces.Monitoring.Nable.Assets
{
    public enum BackupStatus
    {
        Unknown = 0,
        Success = 1,
        Failed = 2,
        Warning = 3,
    }
}
