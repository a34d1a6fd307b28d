namespace Bradefen.Data.Entities.Falcon;

/// <summary>
/// Links a device to its identifier at the Falcon API (table FentaLioDeviceInformation, update script 50798).
/// </summary>
public class FentaLioDeviceInformation : BaseEntity
{
    public virtual int DeviceI3D { get; set; }
    public virtual string FalconDeviceIdentifier { get; set; }
}
