/*
 * Holds one status entry with its number, name and a count, as a plain class outside BaseEntity.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementCheckStatusInformation
    {
        [DataMember]
        public int CheckStatusID { get; set; }

        [DataMember]
        public string CheckStatusName { get; set; }

        [DataMember]
        public int CheckStatusCount { get; set; }
    }
}
