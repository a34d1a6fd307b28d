/*
 * Names a ticket and a target customer; the target address contact and address are nullable and
 * may be left unset.
 */
using Bradefen.Interfaces;

namespace Bradefen.Host.RestRequests
{
    public class MoveTicketToCustomerRequest
    {

        public int MoveTicketI3D { get; set; }

        public int ToCustomerI3D { get; set; }

        public int? ToAddressContactI3D { get; set; }

        public int? ToAddressI3D { get; set; }
    }
}
