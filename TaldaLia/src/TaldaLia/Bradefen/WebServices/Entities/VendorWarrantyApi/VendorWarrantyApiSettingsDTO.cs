/*
 * Serializable record pairing a vendor warranty API settings type with a token string, on top of
 * whatever BaseDTO declares.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.VendorWarrantyApi
{
    [DataContract]
    public class VendorWarrantyApiSettingsDTO : BaseDTO
    {
        [DataMember]
        public VendorWarrantyApiSettingsType VendorType { get; set; }

        [DataMember]
        public string Token { get; set; }
    }
}
