/*
 * Data-contract enum of warranty API setting kinds with fixed values 0, 2 and 3; no member is 1.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.VendorWarrantyApi
{
    [DataContract]
    public enum VendorWarrantyApiSettingsType
    {
        [EnumMember]
        Lenovo = 0,
        [EnumMember]
        Dell = 2,
        [EnumMember]
        DellClientSecret = 3
    }
}
