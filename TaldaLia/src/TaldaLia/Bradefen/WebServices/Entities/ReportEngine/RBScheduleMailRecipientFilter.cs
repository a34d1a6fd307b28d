/*
 * Gives the criteria for looking up mail recipients of a scheduled job. DefaultValue(0) assigns
 * nothing: the zero starting values of the ids and RecepientType come from their types. I3D is
 * virtual, so subclasses may override it.
 */
using Bradefen.Interfaces.ReportEngine;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine
{
    [DataContract]
    public class RBScheduleMailRecipientFilter
    {
        [DefaultValue(0)]
        [DataMember]
        public virtual int I3D
        {
            get;
            set;
        }

        [DefaultValue(0)]
        [DataMember]
        public int RBScheduleJobI3D
        {
            get;
            set;
        }

        [DefaultValue(0)]
        [DataMember]
        public ScheduleMailRecipientType RecepientType
        {
            get;
            set;
        }
    }
}
