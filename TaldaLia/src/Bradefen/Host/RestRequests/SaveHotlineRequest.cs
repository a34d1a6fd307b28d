/*
 * Wraps one hotline DTO as the request body.
 */
using Bradefen.Data.WebServices.Accounts;

namespace Bradefen.Host.RestRequests
{
    public class SaveHotlineRequest
    {
        public HotlineDTO HotLineDTO { get; set; }
    }
}
