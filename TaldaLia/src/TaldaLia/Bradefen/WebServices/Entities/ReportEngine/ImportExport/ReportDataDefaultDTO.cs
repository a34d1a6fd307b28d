/*
 * Links report data to a report group under a ReportDefaultType, storing only the two I3D values
 * rather than the objects themselves.
 */
using TaldaLia.Bradefen.WebServices.Entities.BradefenReportEngine;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.ReportEngine;
using Bradefen.Data.Webservices.ReportEngine;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine.ImportExport
{
    [DataContract]
    public class ReportDataDefaultDTO : ReportBaseDTO
    {
        public ReportDataDefaultDTO() { }

        /// <summary>
        /// Reads I3D from both arguments, so a null data or group throws NullReferenceException.
        /// ReportDataI3D is nullable, but this constructor always sets it.
        /// </summary>
        public ReportDataDefaultDTO(ReportDataDTO data, ReportGroupDTO group, ReportDefaultType type)
        {
            ReportDataI3D = data.I3D;
            ReportGroupI3D = group.I3D;
            Type = type;
        }

        [DataMember]
        public int? ReportDataI3D { get; set; }

        [DataMember]
        public int ReportGroupI3D { get; set; }

        [DataMember]
        public ReportDefaultType Type { get; set; }
    }
}
