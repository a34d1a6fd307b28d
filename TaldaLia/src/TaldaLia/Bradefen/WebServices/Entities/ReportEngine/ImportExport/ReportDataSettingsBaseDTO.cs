/*
 * Holds the print options of one report setting for transfer through a data contract, on top of
 * ReportBaseDTO. The default constructor starts with one copy. The copy constructor duplicates the
 * options field by field, so a new field must also be added there or copies will silently lose it.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine.ImportExport
{
    [DataContract]
    public class ReportDataSettingsBaseDTO : ReportBaseDTO
    {
        /// <summary>
        /// A new setting prints one copy; the default short value of zero would print nothing.
        /// </summary>
        public ReportDataSettingsBaseDTO()
        {
            this.Copies = 1;
        }

        /// <summary>
        /// Copies the print options but leaves out PageSizeKind, Scale, ParentI3D and the BaseDTO
        /// fields, which stay at their defaults.
        /// </summary>
        public ReportDataSettingsBaseDTO(ReportDataSettingsBaseDTO copy)
        {
            this.Color = copy.Color;
            this.PrintCollated = copy.PrintCollated;
            this.Copies = copy.Copies;
            this.Duplex = copy.Duplex;
            // Strings are immutable, so the copy and the source can share these values without one
            // affecting the other.
            this.PrinterName = copy.PrinterName;
            this.MachineName = copy.MachineName;
            this.IsFax = copy.IsFax;
            this.ShowPrintDialog = copy.ShowPrintDialog;
            this.UsePrinterSettings = copy.UsePrinterSettings;
            this.ReportToGroupI3D = copy.ReportToGroupI3D;
            this.UserI3D = copy.UserI3D;
            this.DuplicateI3D = copy.DuplicateI3D;
            this.Description = copy.Description;
        }

        /// <summary>
        /// ReportToGroupI3D, UserI3D and DuplicateI3D are plain ints, so an unset value reads as
        /// zero rather than null.
        /// </summary>
        [DataMember]
        public int ReportToGroupI3D { get; set; }

        [DataMember]
        public bool Color { get; set; }

        [DataMember]
        public bool PrintCollated { get; set; }

        /// <summary>
        /// Held as a short.
        /// </summary>
        [DataMember]
        public short Copies { get; set; }

        /// <summary>
        /// A new instance holds the enum's zero value here until Duplex is set or copied.
        /// </summary>
        [DataMember]
        public BradefenDuplex Duplex { get; set; }

        [DataMember]
        public string PrinterName { get; set; }

        [DataMember]
        public string MachineName { get; set; }

        [DataMember]
        public bool IsFax { get; set; }

        [DataMember]
        public bool ShowPrintDialog { get; set; }

        [DataMember]
        public bool UsePrinterSettings { get; set; }

        [DataMember]
        public int UserI3D { get; set; }

        [DataMember]
        public int DuplicateI3D { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public PageSizeKinds PageSizeKind { get; set; }

        /// <summary>
        /// Scale is not copied by the copy constructor, so a copied setting starts at zero here.
        /// </summary>
        [DataMember]
        public int Scale { get; set; }
    }
}
