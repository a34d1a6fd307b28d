/*
 * Serializable filter with two lists: I3D numbers, and vendor warranty API settings types.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.VendorWarrantyApi
{
    [DataContract]
    public class VendorWarrantyApiSettingFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<VendorWarrantyApiSettingsType> Types { get; set; }
    }
}
