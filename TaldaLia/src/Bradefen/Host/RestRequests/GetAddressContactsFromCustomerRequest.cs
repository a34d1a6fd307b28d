/*
 * Internal to its assembly; holds a customer I3D and an active-only flag.
 */
namespace Bradefen.Host.RestRequests
{
    internal class GetAddressContactsFromCustomerRequest
    {
        public int CustomerI3D { get; set; }
        public bool OnlyActive { get; set; }
    }
}
