/*
 * Address I3D with an OnlyActive flag for a contact lookup.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetContactsFromAddressRequest
    {
        public int AddressI3D { get; set; }
        public bool OnlyActive { get; set; }
    }
}
