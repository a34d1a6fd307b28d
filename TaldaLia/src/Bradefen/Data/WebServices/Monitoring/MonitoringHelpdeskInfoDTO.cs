/*
 * Tells monitoring whether to open a helpdesk ticket and, if so, with which three-level category,
 * priority and type. It has no BaseDTO base class.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class MonitoringHelpdeskInfoDTO
    {
        [DataMember]
        public virtual bool CreateHelpdesk { get; set; }

        /// <summary>
        /// The category levels, Priority and Type are nullable, so they can stay unset even when
        /// CreateHelpdesk is true.
        /// </summary>
        [DataMember]
        public virtual int? MainCategoryI3D { get; set; }

        [DataMember]
        public virtual int? Sub1CategoryI3D { get; set; }

        [DataMember]
        public virtual int? Sub2CategoryI3D { get; set; }

        [DataMember]
        public virtual int? Priority { get; set; }

        [DataMember]
        public virtual int? Type { get; set; }
    }
}
