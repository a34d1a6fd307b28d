/*
 * Serializable parent and child device pair for a customer; all three keys are nullable and not
 * checked against each other.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementDeviceDependenyMapping : Bradefen.Data.Entities.BaseEntity
    {
        [DataMember]
        public int? CustomerI3D { get; set; }
        [DataMember]
        public int? ParentDeviceI3D { get; set; }
        [DataMember]
        public int? ChildDeviceI3D { get; set; }
    }
}
