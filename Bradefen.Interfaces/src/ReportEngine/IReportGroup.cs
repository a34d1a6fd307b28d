/*
 * Report group with integer I3D, name and a Guid identifier.
 */
using System;

namespace Bradefen.Interfaces.ReportEngine;

public interface IReportGroup
{
    int I3D { get; set; }
    string Name { get; set; }
    Guid Guid { get; set; }
}
