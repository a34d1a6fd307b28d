using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Bradefen.Data.Entities.CustomerArea.CRM.Activities.Mobile;
using Bradefen.Data.Entities.ToDoArea;

namespace Bradefen.Data.Entities.Mobile
{
    [DataContract]
    [Serializable]
    public class NewMobileCRM : PersistedEntity
    {
        [DataMember]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual int State { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual NewMobileContactPerson ContactPerson { get; set; }

        /// <summary>
        /// DueDate, Date, FollowUpDate and EndDate are nullable, so an activity can leave any of
        /// them unset; code reading them must handle null.
        /// </summary>
        [DataMember]
        public virtual DateTime? DueDate { get; set; }

        [DataMember]
        public virtual NewMobileEmployee ReceiverEmployee { get; set; }

        [XmlIgnore]
        public virtual ToDo ToDo { get; set; }

        [DataMember]
        public virtual int CustomerI3D { get; set; }

        [DataMember]
        public virtual ActivityTypes Type { get; set; }

        [DataMember]
        public virtual NewMobileEmployee Creator { get; set; }

        [DataMember]
        public virtual int ObjectKind { get; set; }

        [DataMember]
        public virtual int ImageIndex { get; set; }

        [DataMember]
        public virtual DateTime? Date { get; set; }

        [DataMember]
        public virtual DateTime? FollowUpDate { get; set; }

        /// <summary>
        /// EMailMessage and OutlookSync are nullable integers, so "not set" (null) is distinct from
        /// zero.
        /// </summary>
        [DataMember]
        public virtual int? EMailMessage { get; set; }

        [DataMember]
        public virtual int? OutlookSync { get; set; }

        [DataMember]
        public virtual DateTime? EndDate { get; set; }
    }

}
