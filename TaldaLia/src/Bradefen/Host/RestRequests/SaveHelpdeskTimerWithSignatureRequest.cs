/*
 * Carries a helpdesk timer DTO and raw signature bytes, with no format check.
 */
using Bradefen.Data.WebServices.Sales.Support;

namespace Bradefen.Host.RestRequests
{
    public class SaveHelpdeskTimerWithSignatureRequest
    {
        public HelpdeskTimerDTO Timer { get; set; }
        public byte[] Signature { get; set; }
    }
}
