/*
 * Unit of a crawler interval: minutes, hours or days, numbered 0 to 2.
 */
namespace Bradefen.Data.Entities.Monitoring.Invenigate.Crawler
{
    public enum CrawlerIntervallKind
    {
        Min = 0,
        Hour = 1,
        Day = 2
    }
}
