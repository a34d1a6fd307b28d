/*
 * Report service run interval: daily, weekly, monthly or custom.
 */
namespace Bradefen.Interfaces.ReportService;

public enum ReportServiceConfigurationIntervalType
{
    Daily = 0,
    Weekly = 1,
    Monthly = 2,
    Custom = 3
}
