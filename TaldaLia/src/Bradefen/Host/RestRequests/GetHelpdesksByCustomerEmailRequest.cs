/*
 * Email address plus an OpenState flag for a helpdesk lookup.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetHelpdesksByCustomerEmailRequest
    {
        public string EmailAddress { get; set; }

        public bool OpenState { get; set; }
    }
}
