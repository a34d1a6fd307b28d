/*
 * Holds an SNMP check's description, system name, community string and active flag, with no
 * device, customer or interval fields.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementSNMPCheck : BaseEntity
    {
        #region Properties

        [DataMember]
        public string ServiceDescription { get; set; }

        [DataMember]
        public string SystemName { get; set; }

        [DataMember]
        public string CommunityString { get; set; }

        [DataMember]
        public bool IsActive { get; set; }
        #endregion
    }
}
