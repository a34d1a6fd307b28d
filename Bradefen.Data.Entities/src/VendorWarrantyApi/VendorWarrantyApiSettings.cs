/*
 * Stores an API token together with the vendor type it applies to.
 */
using TaldaLia.Bradefen.WebServices.Entities.VendorWarrantyApi;

namespace Bradefen.Data.Entities.VendorWarrantyApi
{
    public class VendorWarrantyApiSettings : BaseEntity
    {
        public virtual VendorWarrantyApiSettingsType VendorType { get; set; }
        public virtual string Token { get; set; }
    }
}
