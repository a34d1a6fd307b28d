/*
 * Holds device restart data: flags for an immediate and a scheduled restart, an optional time, the
 * restart kind and a message text.
 */
using Bradefen.Interfaces.DocuBoard.Device;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementDeviceRestartUpdateEntity : BaseEntity
{
    public virtual bool IsDeviceRestart { get; set; }

    public virtual bool IsScheduleDeviceRestart { get; set; }

    public virtual DateTime? DeviceRestartDateTime { get; set; }

    public virtual AssetManagementDeviceRestartKind RestartKind { get; set; }

    public virtual string Message { get; set; }
}
