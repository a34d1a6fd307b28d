/*
 * A kind of helpdesk time entry, referenced by NewMobileHelpdeskTimer.Type, with a name, a
 * description and an int state.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Mobile
{
    [DataContract]
    [Serializable]
    public class NewMobileHelpdeskTimerType : PersistedEntity
    {
        [DataMember]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual int State { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Description { get; set; }
    }
}
