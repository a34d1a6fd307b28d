/*
 * Per-customer result with a total helpdesk count and separate open, closed and processing counts.
 */
namespace Bradefen.BusinessLogic.Sales.Support
{
    public class CustomerHelpdeskStatistic
    {
        public int CustomerI3D { get; set; }
        public int HelpdeskCount { get; set; }
        public int OpenHelpdeskCount { get; set; }
        public int ClosedHelpdeskCount { get; set; }
        public int ProcessingHelpdeskCount { get; set; }
    }
}
