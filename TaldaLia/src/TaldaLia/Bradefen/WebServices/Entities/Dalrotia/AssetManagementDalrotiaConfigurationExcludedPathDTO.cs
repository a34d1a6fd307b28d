/*
 * Data contract for one excluded path, linked to its owning configuration through ConfigurationI3D
 * and serialized by property name.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Dalrotia
{
    [DataContract]
    public class AssetManagementDalrotiaConfigurationExcludedPathDTO : BaseDTO
    {
        [DataMember]
        public int ConfigurationI3D { get; set; }

        [DataMember]
        public string Path { get; set; }
    }
}
