/*
 * Bundles one saved condition with its per-country texts and external condition mappings. No
 * initializer creates the lists, so they stay null until they are assigned.
 */
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.EDI;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration.MasterData
{
    [DataContract]
    public class SaveAssetConditionResultDTO
    {
        [DataMember]
        public AssetConditionDTO AssetCondition { get; set; }

        [DataMember]
        public List<AssetConditionTextDTO> Texts { get; set; }

        [DataMember]
        public List<ExternalConditionMappingDTO> ExternalConditionMappings { get; set; }
    }
}
