/*
 * A helpdesk priority with a name, an optional number, a state and a due date delay in hours; the
 * delay is a double, so values such as 1.5 hours fit.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Mobile
{
    [DataContract]
    public class NewMobileHelpdeskPriority : PersistedEntity
    {
        [DataMember]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual int? Number { get; set; }

        [DataMember]
        public virtual int State { get; set; }

        [DataMember]
        public virtual double DueDateDelayInHours { get; set; }
    }
}
