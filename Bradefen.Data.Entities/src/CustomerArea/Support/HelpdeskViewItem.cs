/*
 * A flat summary row for listing helpdesk tickets, and each member declared here is a DataMember.
 * DueDate is non-nullable here, while Helpdesk.DueDate is nullable. Filling a row from a ticket
 * without a due date therefore needs a substitute value.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.CustomerArea.Support
{
    [DataContract]
    public class HelpdeskViewItem : PersistedEntity
    {
        [DataMember]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual int Number { get; set; }

        [DataMember]
        public virtual DateTime CreatedDate { get; set; }

        [DataMember]
        public virtual DateTime DueDate { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual string CreatorSign { get; set; }

        [DataMember]
        public virtual string CustomerName { get; set; }
    }
}
