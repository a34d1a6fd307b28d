using Bradefen.Interfaces.Monitoring;

namespace Bradefen.Data.Entities.Monitoring;

/// <summary>
/// Entität für CustomerMonitoringSettings
/// </summary>
public class CustomerMonitoringSetting : BaseEntity
{
    /// <summary>
    /// CustomerI3D in customermonitoringsetting (e.g. 1)
    /// </summary>
    public int? CustomerI3D { get; set; }
    /// <summary>
    /// ObjectI3D in customermonitoringsetting (e.g. 1)
    /// </summary>
    public int? ObjectI3D { get; set; }
    /// <summary>
    /// ObjectType in customermonitoringsetting (e.g. 1)
    /// </summary>
    public CustomerMonitoringSettingType ObjectKind { get; set; }
}
