/*
 * Carries one asset condition DTO with its list of condition texts and a list of external
 * condition mappings, all three marked as data members.
 */
using Bradefen.Data.WebServices.Administration.MasterData;
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.EDI;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class SaveAssetConditionRequest
    {
        [DataMember]
        public AssetConditionDTO AssetCondition { get; set; }

        [DataMember]
        public List<AssetConditionTextDTO> Texts { get; set; }

        [DataMember]
        public List<ExternalConditionMappingDTO> ExternalConditionMappings { get; set; }
    }
}
