/*
 * A helpdesk ticket type that holds only its id and name.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Mobile
{
    [DataContract]
    public class NewMobileHelpdeskType : PersistedEntity
    {
        [DataMember]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual string Name { get; set; }
    }
}
