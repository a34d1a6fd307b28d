/*
 * Holds one mail recipient of a report configuration: address, salutation, first and last name,
 * and the configuration id in CustomerConfigurationI3D.
 */
using Bradefen.Interfaces.ReportService;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.ReportService
{
    [DataContract()]
    public class ReportServiceMailingInfoDTO : BaseDTO
    {
        [DataMember()]
        public string EMail { get; set; }

        [DataMember()]
        public ReportServiceSalutationType Salutation { get; set; }

        [DataMember()]
        public string Firstname { get; set; }

        [DataMember()]
        public string Lastname { get; set; }

        /// <summary>
        /// A plain int, so an unset value is 0 rather than null.
        /// </summary>
        [DataMember()]
        public int CustomerConfigurationI3D { get; set; }
    }
}
