/*
 * Links one report id to one customer configuration id as its own record, a record-per-pair
 * counterpart to the Reports id list on ReportServiceCustomerConfigurationDTO.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.ReportService
{
    [DataContract()]
    public class ReportServiceReportToConfigurationAssignmentDTO : BaseDTO
    {
        [DataMember()]
        public int CustomerConfigurationI3D { get; set; }

        [DataMember()]
        public int ReportI3D { get; set; }
    }
}
