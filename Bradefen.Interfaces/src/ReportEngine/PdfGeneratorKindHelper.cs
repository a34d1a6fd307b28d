/*
 * Builds a list that pairs three PdfGeneratorKind values with fixed label texts, with Default
 * first. Each call returns a new list, so a caller may change its copy without affecting later
 * calls.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.ReportEngine
{
    public class PdfGeneratorKindHelper
    {
        public static IList<KeyValuePair<PdfGeneratorKind, string>> GetPdfGeneratorKinds()
        {
            return new List<KeyValuePair<PdfGeneratorKind, string>>
            {
                new KeyValuePair<PdfGeneratorKind, string>(PdfGeneratorKind.Default, "Standard"),
                new KeyValuePair<PdfGeneratorKind, string>(PdfGeneratorKind.PdfCreatorCOMInterface, "PDF-Creator COM"),
                new KeyValuePair<PdfGeneratorKind, string>(PdfGeneratorKind.SevenPdf, "7 PDF")
            };
        }
    }
}
