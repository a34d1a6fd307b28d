/*
 * Names a statistic that roles can be given. ProcedureName is marked XmlIgnore and is not a data
 * member, so serialized copies carry only I3D and Name.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Bradefen.Data.Entities.Statistics.StatisticsManagement
{
    [DataContract]
    public class StatisticType : BaseEntity
    {
        [DataMember]
        public override int I3D
        {
            get;
            set;
        }
        [DataMember]
        public virtual string Name
        {
            get;
            set;
        }
        [XmlIgnore]
        public virtual string ProcedureName
        {
            get;
            set;
        }

        /// <summary>
        /// Returns Name, so a statistic type with no name shows as null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
