/*
 * Pairs a report group guid with a helpdesk DTO, both marked as data contract members.
 */
using Bradefen.Data.WebServices.Sales.Support;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class GetReportFilenameForHelpdeskRequest
    {
        [DataMember]
        public Guid GroupGuid { get; set; }

        [DataMember]
        public HelpdeskDTO Helpdesk { get; set; }
    }
}
