using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.BradefenReportEngine;

namespace TaldaLia.Bradefen.WebServices.Entities.BradefenReportEngine
{
    /// <summary>
    /// TypedDTO implementation for <see cref="Bradefen.Interfaces.BradefenReportEngine.ReportDataPageSettings"/>
    /// </summary>
    [DataContract]
    public class ReportDataPageSettingsDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the BinSettingsRange
        /// </summary>
        [DataMember]
        public BinSettingsRange Range { get; set; }

        /// <summary>
        /// Defines SizeRawKind
        /// </summary>
        [DataMember]
        public int SizeRawKind { get; set; }

        /// <summary>
        /// Defines BinRawKind
        /// </summary>
        [DataMember]
        public int BinRawKind { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Landscape
        /// </summary>
        [DataMember]
        public bool Landscape { get; set; }

        /// <summary>
        /// Gets or sets the Type
        /// </summary>
        [DataMember]
        public int Type { get; set; }

        /// <summary>
        /// Gets the ReportDataSettingsI3D
        /// </summary>
        [DataMember]
        public int ReportDataSettingsI3D { get; set; }
    }
}
