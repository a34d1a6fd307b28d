/*
 * Declares a PDF strategy with a printer name that creates a PDF from a FastReport Report and a
 * stream, returning a Result.
 */
using System.IO;
using Bradefen.Interfaces.BL;
using FastReport;

namespace Bradefen.BusinessLogic.ReportEngine.PdfStategy;

internal interface IPdfStrategy
{
    string PrinterName { get; }

    Result CreatePdf(Stream stream, Report report, bool showDialog, bool requiresPdfA3);
}
