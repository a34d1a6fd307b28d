/*
 * Links a ticket and its timer employee to an order and order item, carrying ids, numbers, a
 * project number and a short sign. It has no data contract attributes.
 */
namespace Bradefen.Data.WebServices.Sales.Support.HelpdeskStatistic
{
    public class HelpdeskReferencedServiceUsedDTO
    {
        public int OrderI3D { get; set; }

        public int OrderNumber { get; set; }

        public int OrderItemI3D { get; set; }

        public string ProjectNumber { get; set; }

        public int TicketTimerServiceEmployeeI3D { get; set; }

        public string TicketTimerServiceEmployeeShortSign { get; set; }

        public int TicketI3D { get; set; }

        public int TicketNumber { get; set; }
    }
}
