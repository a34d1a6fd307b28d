/*
 * Declares a PDF generator that exposes the GUIDs of the report groups it targets.
 */
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.ReportEngine.CustomPdfGenerators;

public interface ICustomPdfGenerator
{
    IList<System.Guid> TargetReportGroups { get; }
}
