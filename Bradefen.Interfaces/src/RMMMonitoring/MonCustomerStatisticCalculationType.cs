/*
 * How a customer statistic is aggregated: minimum, maximum or average.
 */
namespace Bradefen.Interfaces.RMMMonitoring;

public enum MonCustomerStatisticCalculationType
{
    Min = 0,
    Max = 1,
    Avg = 2
}
