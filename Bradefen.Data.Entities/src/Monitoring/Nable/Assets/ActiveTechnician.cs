/*
 * A BaseEntity subtype adding two strings, EmployeeName and DisplayName, both null until set.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class ActiveTechnician : BaseEntity
    {
        [DataMember]
        public string EmployeeName { get; set; }

        [DataMember]
        public string DisplayName { get; set; }
    }
}
