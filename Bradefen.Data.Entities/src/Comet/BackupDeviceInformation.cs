/*
 * Links a device id and a Comet client id to a backup device GUID string.
 */
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Comet
{
    public class BackupDeviceInformation : BaseEntity
    {
        public virtual int DeviceI3D { get; set; }
        public virtual int CometClientI3D { get; set; }
        public virtual string BackupDeviceGuid { get; set; }
    }
}
