/*
 * Holds two optional integer IDs, each null when not set.
 */
namespace Bradefen.Data.Entities.Sales.Support
{
    public class HelpdeskDeviceFilter 
    {
        public int? CustomerI3D { get; set; }
        public int? TicketI3D { get; set; }
    }
}
