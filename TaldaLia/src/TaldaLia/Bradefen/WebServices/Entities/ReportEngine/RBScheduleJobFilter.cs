/*
 * Describes the criteria for looking up scheduled report jobs as a serializable data contract. The
 * DefaultValue attributes are only metadata and assign nothing. So ScheduleName and Subject start
 * as null, not as the empty string, and the numbers and Kind start at zero because that is the
 * default of their types.
 */
using Bradefen.Common;
using Bradefen.Interfaces.ReportEngine;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine
{
    [DataContract]
    public class RBScheduleJobFilter
    {
        [DefaultValue(0)]
        [DataMember]
        public virtual int I3D
        {
            get;
            set;
        }

        [DefaultValue("")]
        [DataMember]
        public string ScheduleName
        {
            get;
            set;
        }

        [DefaultValue(0)]
        [DataMember]
        public int RecurrenceI3D
        {
            get;
            set;
        }

        [DefaultValue(0)]
        [DataMember]
        public int CustomerI3D
        {
            get;
            set;
        }

        [DefaultValue(0)]
        [DataMember]
        public RbScheduleJobKind Kind
        {
            get;
            set;
        }

        [DefaultValue("")]
        [DataMember]
        public string Subject
        {
            get;
            set;
        }
    }
}
