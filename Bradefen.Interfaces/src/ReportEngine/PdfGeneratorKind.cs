/*
 * PDF generator choice; Default is 0, so an unset value picks it.
 */
namespace Bradefen.Interfaces.ReportEngine;

public enum PdfGeneratorKind
{
    Default = 0,
    PdfCreatorCOMInterface = 1,
    SevenPdf = 2
}
