/*
 * Summary row for one event name, giving its total count alongside a user count and a session
 * count.
 */
namespace Bradefen.Office.Client.Data.Models
{
    public class AnalyticEventOverview
    {
        public string Event { get; set; }
        public int Count { get; set; }
        public int UserCount { get; set; }
        public int SessionCount { get; set; }
    }
}
