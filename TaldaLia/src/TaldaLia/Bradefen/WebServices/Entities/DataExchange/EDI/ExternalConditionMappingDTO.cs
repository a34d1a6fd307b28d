/*
 * Maps an external condition name and kind to an asset condition; AssetConditionI3D is nullable
 * and may stay unset.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.EDI
{
    [DataContract]
    public class ExternalConditionMappingDTO : BaseDTO
    {
        [DataMember]
        public string ExternalConditionName { get; set; }
        [DataMember]
        public ExternalConditionKind Kind { get; set; }
        [DataMember]
        public int? AssetConditionI3D { get; set; }
        [DataMember]
        public int Status { get; set; }
    }
}
