/*
 * Links a named query, with its comment and content text, to a report through the ReportI3D value.
 * It is a BaseDTO-derived data contract with no constructor logic.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine.DocuBoardReportEngine
{
    [DataContract]
    public class ReportQueryDTO : BaseDTO
    {
        [DataMember]
        public int ReportI3D { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string CommentOf { get; set; }

        [DataMember]
        public string ContentOf { get; set; }
    }
}
