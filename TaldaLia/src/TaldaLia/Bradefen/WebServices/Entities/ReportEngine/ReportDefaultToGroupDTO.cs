/*
 * Maps one GroupI3D to optional print, mail and fax report I3D values, where null leaves that kind
 * without a value.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine
{
    [DataContract]
    public class ReportDefaultToGroupDTO
    {
        [DataMember]
        public int GroupI3D { get; set; }

        [DataMember]
        public int? PrintReportI3D { get; set; }

        [DataMember]
        public int? MailReportI3D { get; set; }

        [DataMember]
        public int? FaxReportI3D { get; set; }
    }
}
