/*
 * Request body with a report group GUID string plus an optional report default type and an
 * optional report data I3D, both null when omitted.
 */
using System.Runtime.Serialization;
using Bradefen.Data.Entities.ReportEngine;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class ReportEngineGetReportSettingsRequest
    {
        [DataMember]
        public string ReportGroupGuid { get; set; }
        [DataMember]
        public ReportDefaultType? DefaultType { get; set; }
        [DataMember]
        public int? ReportDataI3D { get; set; }
    }
}
