/*
 * Record of one device restart, built either empty or by copying from a restart update entity.
 */
using Bradefen.Interfaces.DocuBoard.Device;
using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementDeviceRestartHistory : Bradefen.Data.Entities.BaseEntity
    {
        /// <summary>
        /// Leaves every property at its default: DeviceRestartDateTime at DateTime.MinValue and
        /// Message as null.
        /// </summary>
        public AssetManagementDeviceRestartHistory()
        {
        }

        /// <summary>
        /// The entity must not be null, because its members are read directly. The stored time is
        /// the supplied DeviceRestartDateTime only when IsScheduleDeviceRestart is true and a time
        /// is given. A scheduled restart without a time, or any unscheduled restart, gets the local
        /// current time.
        /// </summary>
        public AssetManagementDeviceRestartHistory(AssetManagementDeviceRestartUpdateEntity deviceRestartUpdateEntity)
        {
            DeviceI3D = deviceRestartUpdateEntity.I3D;
            DeviceRestartDateTime = deviceRestartUpdateEntity.IsScheduleDeviceRestart ? deviceRestartUpdateEntity.DeviceRestartDateTime ?? DateTime.Now : DateTime.Now;
            RestartKind = deviceRestartUpdateEntity.RestartKind;
            // A null, empty or whitespace-only message is replaced by the fixed text "Old
            // Monitoring".
            Message = string.IsNullOrWhiteSpace(deviceRestartUpdateEntity.Message)
                ? "Old Monitoring"
                : deviceRestartUpdateEntity.Message;
        }

        public virtual int DeviceI3D { get; set; }

        public virtual DateTime DeviceRestartDateTime { get; set; }

        public virtual AssetManagementDeviceRestartKind RestartKind { get; set; }

        public virtual string Message { get; set; }
    }
}
