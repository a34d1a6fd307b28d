/*
 * Gives the criteria for looking up status records of a scheduled job by id, job id and status.
 * DefaultValue(0) is only metadata; every member starts at zero as its type default.
 */
using Bradefen.Interfaces.ReportEngine;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine
{
    [DataContract]
    public class RBScheduleStatusFilter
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
        public ScheduleStatusType Status
        {
            get;
            set;
        }
    }
}
