/*
 * Names a report by integer and group guid and supplies a helpdesk DTO plus its timer list, all
 * four marked as data members.
 */
using Bradefen.Data.WebServices.Sales.Support;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class GetReportForHelpdeskRequest
    {
        [DataMember]
        public int ReportI3D { get; set; }

        [DataMember]
        public Guid GroupGuid { get; set; }

        [DataMember]
        public HelpdeskDTO Helpdesk { get; set; }

        [DataMember]
        public List<HelpdeskTimerDTO> Timers { get; set; }
    }
}
