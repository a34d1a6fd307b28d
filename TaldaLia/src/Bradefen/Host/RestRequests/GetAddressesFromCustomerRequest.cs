/*
 * Customer I3D with an OnlyActive flag for an address lookup.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetAddressesFromCustomerRequest
    {
        public int CustomerI3D { get; set; }
        public bool OnlyActive { get; set; }
    }
}
