/*
 * Data contract for one blacklist entry, with ToBlock as the text to block and ConfigurationI3D as
 * the configuration it belongs to.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Dalrotia
{
    [DataContract]
    public class AssetManagementDalrotiaBlockBlackListEntryDTO : BaseDTO
    {
        [DataMember]
        public int ConfigurationI3D { get; set; }

        [DataMember]
        public string ToBlock { get; set; }
    }
}
