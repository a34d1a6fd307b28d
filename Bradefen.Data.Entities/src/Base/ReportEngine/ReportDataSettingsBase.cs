/*
 * Print settings for a report: the report-to-group link and user they belong to, the target
 * printer and machine, copies, colour, collation, duplex, fax and dialog flags, page size and
 * scale. The default constructor only sets one copy. The copy constructor carries the printing
 * options and owner links over from another instance.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using TaldaLia.Bradefen.WebServices.Entities.ReportEngine;
using System;

namespace Bradefen.Data.Entities.Base.ReportEngine
{
    public class ReportDataSettingsBase : Bradefen.Data.Entities.ReportEngine.Base.ReportBase
    {
        public virtual int ReportToGroupI3D { get; set; }

        public virtual bool Color { get; set; }

        public virtual bool PrintCollated { get; set; }

        /// <summary>
        /// Int16, so at most 32767 copies.
        /// </summary>
        public virtual Int16 Copies { get; set; }

        public virtual BradefenDuplex Duplex { get; set; }

        public virtual string PrinterName { get; set; }

        public virtual string MachineName { get; set; }

        public virtual bool IsFax { get; set; }

        public virtual bool ShowPrintDialog { get; set; }

        public virtual bool UsePrinterSettings { get; set; }

        public virtual int UserI3D { get; set; }

        public virtual int DuplicateI3D { get; set; }

        public virtual string Description { get; set; }

        public virtual PageSizeKinds PageSizeKind { get; set; }

        public virtual int Scale { get; set; }

        public ReportDataSettingsBase()
        {
            // Without this, Copies would start at 0, since Int16 defaults to zero.
            Copies = 1;
        }

        /// <summary>
        /// A null copy throws NullReferenceException.
        /// </summary>
        public ReportDataSettingsBase(ReportDataSettingsBase copy)
        {
            Color = copy.Color;
            PrintCollated = copy.PrintCollated;
            Copies = copy.Copies;
            Duplex = copy.Duplex;
            PrinterName = copy.PrinterName;
            MachineName = copy.MachineName;
            IsFax = copy.IsFax;
            ShowPrintDialog = copy.ShowPrintDialog;
            UsePrinterSettings = copy.UsePrinterSettings;
            ReportToGroupI3D = copy.ReportToGroupI3D;
            UserI3D = copy.UserI3D;
            DuplicateI3D = copy.DuplicateI3D;
            Description = copy.Description;
        }
    }
}
