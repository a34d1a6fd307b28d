/*
 * Pairs a customer integer with an interest integer as settable properties.
 */
using Bradefen.Interfaces;

namespace Bradefen.Host.RestRequests
{
    public class InterestCustomerRequest
    {

        public int CustomerI3D { get; set; }

        public int InterestI3D { get; set; }
    }
}
