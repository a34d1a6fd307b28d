/*
 * Data contract for one excluded process path, linked to its configuration through
 * ConfigurationI3D and serialized under its property names.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Dalrotia
{
    [DataContract]
    public class AssetManagementDalrotiaConfigurationExcludedProcessDTO : BaseDTO
    {
        [DataMember]
        public int ConfigurationI3D { get; set; }

        [DataMember]
        public string ProcessPath { get; set; }
    }
}
