using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.ReportEngine;

namespace TaldaLia.Bradefen.WebServices.Entities.BradefenReportEngine
{
    /// <summary>
    /// TypedDTO implementation for <see cref="Bradefen.Interfaces.BradefenReportEngine.ReportDataSettings"/>
    /// </summary>
    [DataContract]
    public class ReportDataSettingsDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the ReportI3D
        /// </summary>
        [DataMember]
        public int ReportDataI3D { get; set; }

        /// <summary>
        /// Gets or sets the EmployeeI3D
        /// </summary>
        [DataMember]
        public int? EmployeeI3D { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Color
        /// </summary>
        [DataMember]
        public bool Color { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether can print collated
        /// </summary>
        [DataMember]
        public bool PrintCollated { get; set; }

        /// <summary>
        /// Gets or sets copies count of report
        /// </summary>
        [DataMember]
        public short Copies { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Duplex
        /// </summary>
        [DataMember]
        public BradefenDuplex Duplex { get; set; }

        /// <summary>
        /// Gets or sets printer name
        /// </summary>
        [DataMember]
        public string PrinterName { get; set; }

        /// <summary>
        /// Gets or sets machine name
        /// </summary>
        [DataMember]
        public string MachineName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is fax
        /// </summary>
        [DataMember]
        public bool IsFax { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether show print dialog
        /// </summary>
        [DataMember]
        public bool ShowPrintDialog { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether use printer settings
        /// </summary>
        [DataMember]
        public bool UsePrinterSettings { get; set; }

        /// <summary>
        /// Gets or sets the UserI3D
        /// </summary>
        [DataMember]
        public int UserI3D { get; set; }

        /// <summary>
        /// Gets or sets the DuplicateI3D
        /// </summary>
        [DataMember]
        public int DuplicateI3D { get; set; }

        /// <summary>
        /// Gets or sets the description
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the ReportToGroupI3D
        /// </summary>
        [DataMember]
        public int ReportToGroupI3D { get; set; }

        /// <summary>
        /// Gets or sets list of page settings
        /// </summary>
        [DataMember]
        public List<ReportDataPageSettingsDTO> PageSettings { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsEmptySetting
        /// </summary>
        [DataMember]
        public bool IsEmptySetting { get; set; }

        /// <summary>
        /// Gets or sets the PageSizeKind
        /// </summary>
        [DataMember]
        public PageSizeKinds PageSizeKind { get; set; }

        /// <summary>
        /// Gets or sets the Scale
        /// </summary>
        [DataMember]
        public int Scale { get; set; }

        /// <summary>
        /// auto CTOR
        /// </summary>
        public ReportDataSettingsDTO()
        {
            // These defaults give one colour copy, single-sided, at 100 percent actual size, using
            // the printer's own settings.
            Duplex = BradefenDuplex.Simplex;
            // The type is short, so any copy count must fit within 32767.
            Copies = 1;
            // Scale is a percentage, so 100 means no scaling.
            Scale = 100;
            Color = true;
            PageSizeKind = PageSizeKinds.ActualSize;
            UsePrinterSettings = true;
            // Starts empty so page settings can be added without a null check on a freshly built
            // instance.
            PageSettings = new List<ReportDataPageSettingsDTO>();
        }
    }
}
