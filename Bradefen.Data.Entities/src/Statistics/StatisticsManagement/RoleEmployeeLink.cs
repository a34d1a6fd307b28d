/*
 * Each link joins one role, one employee and one branch, so an employee can hold different roles
 * per branch. Every member is a data member, so all three travel whole with the link.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Statistics.StatisticsManagement
{
    [DataContract]
    public class RoleEmployeeLink : BaseEntity
    {
        [DataMember]
        public override int I3D
        {
            get;
            set;
        }

        [DataMember]
        public virtual Role Role
        {
            get;
            set;
        }
        [DataMember]
        public virtual Data.Entities.Mobile.NewMobileEmployee Employee
        {
            get;
            set;
        }
        [DataMember]
        public virtual Data.Entities.BranchArea.Branch Branch
        {
            get;
            set;
        }
    }
}
