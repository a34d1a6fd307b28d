/*
 * Stores one bin setting of a report: a BinSettingsRange, two int raw kinds, a Landscape flag and
 * an int Type. It has an empty constructor and a copy constructor that ReportDataBinSettingsDTO
 * chains to.
 */
using System;
using System.Runtime.Serialization;
using System.Drawing.Printing;

using Bradefen.Interfaces.BradefenReportEngine;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine.ImportExport
{
    [DataContract]
    public class ReportDataBinSettingsBaseDTO : ReportBaseDTO
    {
        public ReportDataBinSettingsBaseDTO()
        { }

        /// <summary>
        /// Copies only SizeRawKind, BinRawKind, Landscape and Range. Type and the inherited members
        /// keep their defaults, and a null argument throws NullReferenceException.
        /// </summary>
        public ReportDataBinSettingsBaseDTO(ReportDataBinSettingsBaseDTO binSettings)
        {
            this.SizeRawKind = binSettings.SizeRawKind;
            this.BinRawKind = binSettings.BinRawKind;
            this.Landscape = binSettings.Landscape;
            this.Range = binSettings.Range;
        }

        [DataMember]
        public BinSettingsRange Range { get; set; }

        [DataMember]
        public int SizeRawKind { get; set; }

        [DataMember]
        public int BinRawKind { get; set; }

        [DataMember]
        public bool Landscape { get; set; }

        [DataMember]
        public int Type { get; set; }
    }
}
