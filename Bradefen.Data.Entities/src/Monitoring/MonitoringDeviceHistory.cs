using System;

namespace Bradefen.Data.Entities.Monitoring;

/// <summary>
/// Entität für MonitoringDeviceHistory, damit historische Daten von deleteten Geräten (assets) vorhanden sind
/// </summary>
public class MonitoringDeviceHistory : BaseEntity
{
    /// <summary>
    /// CustomerI3D in Monitoringdevicehistory
    /// </summary>
    public int CustomerI3D { set; get; }
    /// <summary>
    /// DeviceGuid in Monitoringdevicehistory
    /// </summary>
    public Guid? DeviceGuid { set; get; }
    /// <summary>
    /// DeviceId in Monitoringdevicehistory
    /// </summary>
    public string DeviceId { set; get; }
    /// <summary>
    /// DeviceI3D in Monitoringdevicehistory
    /// </summary>
    public int DeviceI3D { set; get; }
    /// <summary>
    /// DeviceShortName in Monitoringdevicehistory
    /// </summary>
    public string DeviceShortName { set; get; }
    /// <summary>
    /// DeviceClass in Monitoringdevicehistory
    /// </summary>
    public string DeviceClass { set; get; }
    /// <summary>
    /// CreatedAt in Monitoringdevicehistory
    /// </summary>
    public DateTime CreatedAt { set; get; }
}
