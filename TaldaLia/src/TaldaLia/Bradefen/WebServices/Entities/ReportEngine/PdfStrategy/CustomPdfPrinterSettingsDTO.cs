/*
 * Carries PDF output settings: a flag and name for an alternative PDF printer, a PdfGeneratorKind,
 * three bool output options and a directory string.
 */
using Bradefen.Interfaces.ReportEngine;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine.PdfStrategy
{
    [DataContract]
    public class CustomPdfPrinterSettingsDTO
    {
        [DataMember]
        public bool UseAlternativePdfPrinter { get; set; }

        [DataMember]
        public string PdfPrinterName { get; set; }

        [DataMember]
        public PdfGeneratorKind PdfGenerator { get; set; }

        /// <summary>
        /// These initializers equal the bool default, so a newly constructed object and a
        /// deserialized message that omits the member both give false.
        /// </summary>
        [DataMember]
        public bool ExportsInPdfA3 { get; set; } = false;

        [DataMember]
        public bool PrintAsImage { get; set; } = false;

        [DataMember]
        public bool PrintWithAdobeReader { get; set; } = false;

        [DataMember]
        public string PdfDirectory { get; set; }
    }
}
