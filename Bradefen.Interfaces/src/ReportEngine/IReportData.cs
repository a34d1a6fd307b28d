/*
 * Minimal report record: an integer I3D and a name.
 */
namespace Bradefen.Interfaces.ReportEngine;

public interface IReportData
{
    int I3D { get; set; }
    string Name { get; set; }
}
