/*
 * Distinguishes the prepare pass from the export pass in PDF output.
 */
using FastReport;
using FastReport.Export.PdfSimple;
using pdflib;

namespace Bradefen.BusinessLogic.ReportEngine.PdfStategy
{
	internal enum PdfGdiPass
	{
		Prepare,
		Export
	}
}
