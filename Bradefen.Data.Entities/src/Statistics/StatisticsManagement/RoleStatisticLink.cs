/*
 * Assigns a statistic type to a role. StatisticOrder gives its position among that role's
 * statistics and is 0 unless set.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Statistics.StatisticsManagement
{
    [DataContract]
    public class RoleStatisticLink : BaseEntity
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
        public virtual StatisticType Statistic
        {
            get;
            set;
        }
        [DataMember]
        public virtual int StatisticOrder
        {
            get;
            set;
        }

        /// <summary>
        /// Chains to the two-argument constructor, so both Role and Statistic start as null and
        /// must be assigned later.
        /// </summary>
        public RoleStatisticLink()
            : this(null, null)
        {
        }

        public RoleStatisticLink(Role role, StatisticType statisticType)
        {
            Role = role;
            Statistic = statisticType;
        }
    }
}
