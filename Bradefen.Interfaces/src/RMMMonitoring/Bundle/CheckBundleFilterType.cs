/*
 * How a check-bundle filter compares its text: exact, contains, prefix or suffix.
 */
namespace Bradefen.Interfaces.RMMMonitoring.Bundle;

public enum CheckBundleFilterType
{
    IsExactly = 0,
    Contains = 1,
    StartsWith = 2,
    EndsWith = 3
}
