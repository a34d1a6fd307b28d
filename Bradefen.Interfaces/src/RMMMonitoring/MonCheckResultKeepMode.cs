/*
 * Result retention tiers, short to extended, numbered 0 to 2.
 */
namespace Bradefen.Interfaces.RMMMonitoring;

public enum MonCheckResultKeepMode
{
    Short = 0,
    Medium = 1,
    Extended = 2
}
