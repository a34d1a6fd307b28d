/*
 * Ties one employee to a role-to-statistic assignment. Only I3D is a data member; Employee and
 * RoleStatisticLink are left out of data-contract serialization.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Statistics.StatisticsManagement
{
    [DataContract]
    public class StatisticEmployeeLink : BaseEntity
    {
        [DataMember]
        public override int I3D
        {
            get;
            set;
        }

        public virtual Data.Entities.Mobile.NewMobileEmployee Employee
        {
            get;
            set;
        }

        public virtual RoleStatisticLink RoleStatisticLink
        {
            get;
            set;
        }
    }
}
