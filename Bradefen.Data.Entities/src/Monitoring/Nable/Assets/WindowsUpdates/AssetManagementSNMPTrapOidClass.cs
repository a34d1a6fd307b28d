/*
 * Stores one named OID and value under an optional SNMP detail link. Description lacks
 * [DataMember], unlike the other four properties.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.ChangeTracking;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.WindowsUpdates
{
    public class AssetManagementSNMPTrapOidClass : BaseEntity
    {
        [DataMember]
        public virtual int? SNMPDetailI3D { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string OID { get; set; }

        [DataMember]
        public string Value { get; set; }

        public string Description { get; set; }
    }
}
