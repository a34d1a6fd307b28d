/*
 * Calendar acceptance status by declaration order: Requested 0, Accepted 1, Denied 2.
 */
namespace Bradefen.Data.WebServices.Sales.Calendar
{
    public enum AcceptedStatusDTO
    {
        Requested,
        Accepted,
        Denied
    }
}
