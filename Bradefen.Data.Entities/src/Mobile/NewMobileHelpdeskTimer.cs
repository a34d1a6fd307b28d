/*
 * One block of time an employee logged on a helpdesk ticket. It holds start and stop times, an int
 * Timer, a note and an internal note, a timer type, an article id, and the Calculable,
 * HasSignature and Planned flags.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Mobile
{
    [DataContract]
    [Serializable]
    public class NewMobileHelpdeskTimer : PersistedEntity
    {
        [DataMember]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual int State { get; set; }

        /// <summary>
        /// The ticket is linked by its id, not by a NewMobileHelpdesk object.
        /// </summary>
        [DataMember]
        public virtual int HelpdeskI3D { get; set; }

        [DataMember]
        public virtual DateTime Start { get; set; }

        [DataMember]
        public virtual DateTime Stop { get; set; }

        /// <summary>
        /// Timer is a separate int, and nothing here computes it from Start and Stop.
        /// </summary>
        [DataMember]
        public virtual int Timer { get; set; }

        [DataMember]
        public virtual NewMobileEmployee Employee { get; set; }

        [DataMember]
        public virtual string Note { get; set; }

        [DataMember]
        public virtual string InternalNote { get; set; }

        [DataMember]
        public virtual bool Calculable { get; set; }

        [DataMember]
        public virtual NewMobileHelpdeskTimerType Type { get; set; }

        [DataMember]
        public virtual int ArticleI3D { get; set; }

        [DataMember]
        public virtual bool HasSignature { get; set; }
        
        [DataMember]
        public virtual bool? Planned { get; set; }
    }
}
