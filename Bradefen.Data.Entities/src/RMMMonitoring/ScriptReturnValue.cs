/*
 * Plain holder of one script return value with its column key and display name.
 */
using Bradefen.Interfaces.RMMMonitoring;

namespace Bradefen.Data.Entities.RMMMonitoring;

public class ScriptReturnValue
{
    public int ColumnI3D { get; set; }
    public string Value { get; set; }
    public string DisplayName { get; set; }
}
