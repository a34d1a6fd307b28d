/*
 * Minimal pair of a device id and a nullable GUID, with no serialization attributes.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementDeviceGuidSaveEntity : Bradefen.Data.Entities.BaseEntity
    {
        public virtual int DeviceId { get; set; }

        public virtual Guid? DeviceGuid { get; set; }
    }
}
