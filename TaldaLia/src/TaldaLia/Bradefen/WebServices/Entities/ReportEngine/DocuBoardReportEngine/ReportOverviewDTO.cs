/*
 * Holds a report's creator, int report type, name and public flag on top of BaseDTO. ReportDTO
 * derives from it and adds the timestamps and the report bytes.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine.DocuBoardReportEngine
{
    [DataContract]
    public class ReportOverviewDTO : BaseDTO
    {
        public ReportOverviewDTO() { }

        [DataMember]
        public int Creator { get; set; }

        [DataMember]
        public int ReportType { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool IsPublic { get; set; }
    }
}
