/*
 * What to do with a report: preview, export, print or mail.
 */
namespace Bradefen.Interfaces.ReportEngine;

public enum ReportAction
{
    Preview = 0,
    Export = 1,
    Print = 2,
    Mail = 3
}
