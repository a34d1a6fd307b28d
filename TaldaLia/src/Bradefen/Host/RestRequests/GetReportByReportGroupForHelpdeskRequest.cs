/*
 * Carries a report group guid, a default type choice, a helpdesk DTO and its timer list, all
 * marked as data members for a data contract serializer.
 */
using Bradefen.Data.Entities.ReportEngine;
using Bradefen.Data.WebServices.Sales.Support;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class GetReportByReportGroupForHelpdeskRequest
    {
        [DataMember]
        public Guid GroupGuid { get; set; }

        /// <summary>
        /// can be ReportDefaultType.NotDefault, in this case ReportFilename in Settings is used
        /// </summary>
        [DataMember]
        public ReportDefaultType ReportDefaultType { get; set; }

        [DataMember]
        public HelpdeskDTO Helpdesk { get; set; }

        /// <summary>
        /// A plain List, so a caller may send it null or empty; nothing in this type checks either
        /// case.
        /// </summary>
        [DataMember]
        public List<HelpdeskTimerDTO> Timers { get; set; }
    }
}
