/*
 * Defines the data contracts for scheduled report jobs: the job itself, its mail recipients, its
 * report mappings and its status entries. The job carries its recipients and report mappings
 * inline as lists, while each child item points back to the job through its own job id. The job
 * does not hold status entries; they link to it only through RBScheduleJobI3D.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner;

namespace Bradefen.Data.Webservices.ReportEngine
{
    [DataContract]
    public class RBScheduleJobDTO : BaseDTO
    {
        [DataMember]
        public string ScheduleName { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int RecurrenceI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public Interfaces.ReportEngine.RbScheduleJobKind Kind { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public string EmailBody { get; set; }

        [DataMember]
        public virtual string CreatedBy { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue, whereas ChangedDate stays null
        /// until assigned.
        /// </summary>
        [DataMember]
        public virtual DateTime CreatedDate { get; set; }

        [DataMember]
        public virtual string ChangedBy { get; set; }

        [DataMember]
        public virtual DateTime? ChangedDate { get; set; }

        [DataMember]
        public virtual bool IsDeleted { get; set; }

        [DataMember]
        public RBChecklistRecurrenceDTO ChecklistRecurrence { get; set; }

        /// <summary>
        /// Left null unless assigned; no constructor creates this list or the recipient list.
        /// </summary>
        [DataMember]
        public IList<RBScheduleReportMappingDTO> ScheduleReportMappingList { get; set; }

        [DataMember]
        public IList<RBScheduleMailRecipientDTO> ScheduleMailRecipientList { get; set; }
    }

    [DataContract]
    public class RBScheduleMailRecipientDTO : BaseDTO
    {
        [DataMember]
        public int RBScheduleJobI3D { get; set; }

        /// <summary>
        /// The property is spelled RecepientType, and renaming it would change the serialized
        /// member name.
        /// </summary>
        [DataMember]
        public Interfaces.ReportEngine.ScheduleMailRecipientType RecepientType { get; set; }

        [DataMember]
        public string EmailId { get; set; }
    }

    [DataContract]
    public class RBScheduleReportMappingDTO : BaseDTO
    {
        [DataMember]
        public int ReportI3D { get; set; }

        /// <summary>
        /// Named ScheduleJobI3D here, while the recipient and status contracts call their job id
        /// RBScheduleJobI3D.
        /// </summary>
        [DataMember]
        public int ScheduleJobI3D { get; set; }
    }

    [DataContract]
    public class RBScheduleStatusDTO : BaseDTO
    {
        [DataMember]
        public int RBScheduleJobI3D { get; set; }

        [DataMember]
        public Interfaces.ReportEngine.ScheduleStatusType Status { get; set; }

        [DataMember]
        public virtual string Message { get; set; }

        [DataMember]
        public virtual DateTime StatusDate { get; set; }
    }
}
