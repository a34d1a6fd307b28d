/*
 * Holds two int properties, HelpdeskNumber and MyProperty, both 0 until set.
 */
namespace Bradefen.Data.Entities.Monitoring.Notify
{
    public class NotifyMessageOverview
    {
        public int HelpdeskNumber { get; set; }

        public int MyProperty { get; set; }
    }
}
