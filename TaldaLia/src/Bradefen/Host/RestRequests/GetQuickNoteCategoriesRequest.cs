/*
 * Wraps one quick note DTO as its only settable property.
 */
using Bradefen.Data.WebServices.Sales.Support;

namespace Bradefen.Host.RestRequests
{
    public class GetQuickNoteCategoriesRequest
    {
        public QuickNoteDTO QuickNoteDTO { get; set; }
    }
}
