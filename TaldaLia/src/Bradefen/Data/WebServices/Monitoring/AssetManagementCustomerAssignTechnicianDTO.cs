/*
 * Pairs a technician name with a technician type, both as free text; this type adds no customer or
 * technician key beyond what BaseDTO holds.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementCustomerAssignTechnicianDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public string TechnicianType { get; set; }

        [DataMember]
        public string TechnicianName { get; set; }

        #endregion
    }
}
