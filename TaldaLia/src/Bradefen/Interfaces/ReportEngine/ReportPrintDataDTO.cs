using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.Webservices.ReportEngine;
using TaldaLia.Bradefen.WebServices.Entities.BradefenReportEngine;

namespace Bradefen.Interfaces.ReportEngine
{
    /// <summary>
    /// Object to save all informations for the report generation during the generation process
    /// </summary>
    [DataContract]
    public class ReportPrintDataDTO
    {
        /// <summary>
        /// The report as raw bytes, sent whole in the message.
        /// </summary>
        [DataMember]
        public byte[] Report { get; set; }

        /// <summary>
        /// May be null or empty when no print settings are given.
        /// </summary>
        [DataMember]
        public List<ReportPrintSettingDTO> PrintSettings { get; set; }

        /// <summary>
        /// Data settings used while generating the report; may be null.
        /// </summary>
        [DataMember]
        public ReportDataSettingsDTO DataSettings { get; set; }

        /// <summary>
        /// Parameters of the selected report
        /// </summary>
        [DataMember]
        public List<ReportGroupParameterDTO> ReportParams { get; set; }
    }
}
