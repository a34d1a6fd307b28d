/*
 * Holds one customer report-mailing configuration: interval and send time, parent id and type,
 * subject, body, sender and CC, recipient entries and switches, and the report ids to send. Each
 * MailInformation entry also carries its own CustomerConfigurationI3D field, and Reports holds
 * bare ids rather than assignment records.
 */
using Bradefen.Interfaces.Zenvirix;
using Bradefen.Interfaces.ReportService;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.ReportService
{
    [DataContract()]
    public class ReportServiceCustomerConfigurationDTO : BaseDTO
    {
        [DataMember()]
        public string Name { get; set; }

        [DataMember()]
        public ReportServiceConfigurationIntervalType Interval { get; set; }

        /// <summary>
        /// ParentI3D and ParentType are mirrored by the ParentI3Ds and ParentType fields of
        /// ReportServiceCustomerConfigurationFilter.
        /// </summary>
        [DataMember()]
        public int ParentI3D { get; set; }

        [DataMember()]
        public ZenvirixReportServiceCustomerConfigurationParentType ParentType { get; set; }

        [DataMember()]
        public string Subject { get; set; }

        [DataMember()]
        public string MailBody { get; set; }

        [DataMember()]
        public string Sender { get; set; }

        /// <summary>
        /// A single string; this type does not fix how several addresses are separated.
        /// </summary>
        [DataMember()]
        public string CC { get; set; }

        /// <summary>
        /// A TimeSpan, so the type does not limit it to one day; a value such as 1.02:00:00 can be
        /// represented.
        /// </summary>
        [DataMember()]
        public TimeSpan ReportSendTime { get; set; }

        [DataMember()]
        public bool IsActive { get; set; }

        [DataMember()]
        public List<ReportServiceMailingInfoDTO> MailInformation { get; set; }

        /// <summary>
        /// Plain report ids; ReportServiceReportToConfigurationAssignmentDTO pairs a
        /// CustomerConfigurationI3D with a ReportI3D in record form.
        /// </summary>
        [DataMember()]
        public List<int> Reports { get; set; }

        [DataMember()]
        public bool SendToDefaultContactPerson { get; set; }

        [DataMember()]
        public bool SendToInnendienst { get; set; }

        [DataMember()]
        public bool SendToAussendienst { get; set; }

        [DataMember()]
        public bool SendToTechniker1 { get; set; }

        [DataMember()]
        public bool SendToTechniker2 { get; set; }

        /// <summary>
        /// CustomStartDay, CustomInterval and CustomUnit are all nullable and can be sent empty; a
        /// double interval allows fractions, such as 1.5 of a CustomUnit.
        /// </summary>
        [DataMember()]
        public DateTime? CustomStartDay { get; set; }

        [DataMember()]
        public double? CustomInterval { get; set; }

        [DataMember()]
        public ReportServiceTimeUnits? CustomUnit { get; set; }
    }
}
