/*
 * Data contract that describes a license container by name, description and category and ties it
 * to a customer identifier.
 */
using Bradefen.Interfaces.License;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.License
{
    [DataContract]
    public class AssetManagementLicenseContainerDTO : BaseDTO
    {
        [DataMember]
        public String Name { get; set; }
        [DataMember]
        public String Description { get; set; }
        [DataMember]
        public AssetManagementLicenseContainerCategory Category { get; set; }
        /// <summary>
        /// Not nullable, so a container with no customer assigned is serialized as 0.
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }
    }
}
