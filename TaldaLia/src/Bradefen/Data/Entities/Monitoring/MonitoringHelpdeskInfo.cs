/*
 * Helpdesk-creation options: a create flag plus optional category, priority and type ids. Every
 * property is virtual, so subclasses such as NableHelpdeskInfo can override them.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring
{
    public class MonitoringHelpdeskInfo
    {
        [DataMember]
        public virtual bool CreateHelpdesk { get; set; }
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
