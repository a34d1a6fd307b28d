/*
 * Declares a vendor contact entry: company and address, contact person, phone, fax, email,
 * description and web address.
 */
namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementVendors
    {
        /// <summary>
        /// I3D and CustomerI3D are required ints. DeviceI3D and ApplicationI3D are nullable, so an
        /// entry may be tied to neither.
        /// </summary>
        int I3D { get; set; }
        int CustomerI3D { get; set; }
        int? DeviceI3D { get; set; }
        int? ApplicationI3D { get; set; }
        string Company { get; set; }
        string Street { get; set; }
        string City { get; set; }
        string ZipCode { get; set; }
        string Country { get; set; }
        string FirstName { get; set; }
        string LastName { get; set; }
        string Phone { get; set; }
        string Fax { get; set; }
        string Email { get; set; }
        string Description { get; set; }
        string WebURL { get; set; }
    }
}
