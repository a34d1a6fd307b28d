/*
 * Data contract that describes a software entry by name, manufacturer and version and links it to
 * a license product through its identifier.
 */
using Bradefen.Interfaces.License;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.License
{
    [DataContract]
    public class AssetManagementLicenseSoftwareDTO : BaseDTO
    {
        [DataMember]
        public String Name { get; set; }
        [DataMember]
        public String Manufacturer { get; set; }
        [DataMember]
        public String Version { get; set; }
        [DataMember]
        public int ProductI3D { get; set; }
    }
}
