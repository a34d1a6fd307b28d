/*
 * Statistics engine chart selectors, numbered in declaration order from HelpdeskBar 0 to Docuboard
 * 12; reordering shifts values.
 */
namespace Bradefen.Statistics.Engine.Enums
{
    public enum FactoryType
    {
        HelpdeskBar,
        HelpdeskDetailBar,
        HelpdeskHoursBar,
        HelpdeskHoursPlot,
        StockBar,
        StockPlot,
        TurnoverDay,
        CrmBar,
        PrinterPlot,
        ProductGroupPieChart,
        MonitoringHarddiskUsage,
        Websuite,
        Docuboard
    }
}
