/*
 * A helpdesk state entry with its id, its name and an int State value of its own.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Mobile
{
    [DataContract]
    public class NewMobileHelpdeskState : PersistedEntity
    {
        [DataMember]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual int State { get; set; }
    }
}
