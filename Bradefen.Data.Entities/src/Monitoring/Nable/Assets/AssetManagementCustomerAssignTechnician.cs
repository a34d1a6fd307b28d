/*
 * Serializable pair of technician type and technician name, both free text, with no customer key
 * of its own.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementCustomerAssignTechnician : Bradefen.Data.Entities.BaseEntity
    {
        [DataMember]
        public string TechnicianType { get; set; }

        [DataMember]
        public string TechnicianName { get; set; }
    }
}
