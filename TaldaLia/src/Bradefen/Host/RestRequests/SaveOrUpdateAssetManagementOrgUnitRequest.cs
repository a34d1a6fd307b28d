/*
 * Data-contract request that holds an org unit key, a name, a description and a customer key; all
 * four are data members and are serialized.
 */
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class SaveOrUpdateAssetManagementOrgUnitRequest
    {
        [DataMember]
        public int UnitI3D { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }
    }
}
