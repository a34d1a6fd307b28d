/*
 * One named report-group parameter carrying a short name and string value.
 */
namespace Bradefen.Interfaces.ReportEngine;

public interface IReportGroupParameter
{
    string Name { get; set; }
    string ShortName { get; set; }
    string Value { get; set; }
}
