/*
 * Paper settings for a report: a range, raw paper-size and paper-source kinds, orientation and a
 * type. A second constructor takes the size, source, orientation and range from another instance.
 */
using Bradefen.Interfaces.BradefenReportEngine;
using System;

namespace Bradefen.Data.Entities.Base.ReportEngine
{
    public class ReportDataBinSettingsBase : Bradefen.Data.Entities.ReportEngine.Base.ReportBase
    {
        public virtual BinSettingsRange Range { get; set; }
        /// <summary>
        /// SizeRawKind and BinRawKind keep raw integer codes rather than enum values.
        /// </summary>
        public virtual int SizeRawKind { get; set; }
        public virtual int BinRawKind { get; set; }
        public virtual bool Landscape { get; set; }
        public virtual int Type { get; set; }

        public ReportDataBinSettingsBase()
        {
        }

        public ReportDataBinSettingsBase(ReportDataBinSettingsBase binSettings)
        {
            SizeRawKind = binSettings.SizeRawKind;
            BinRawKind = binSettings.BinRawKind;
            Landscape = binSettings.Landscape;
            Range = binSettings.Range;
        }
    }
}
