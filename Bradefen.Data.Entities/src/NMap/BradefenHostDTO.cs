/*
 * Results of a network scan. There is one record per host with its address, operating system, scan
 * time, matched device and customer, and one record per port, linked to its host by HostI3D, with
 * a status and service name.
 */
using System;

namespace Bradefen.Data.Entities.NMap
{
    public class AssetManagementNetworkScanHost : BaseEntity
    {
        public virtual string HostIP { get; set; }
        public virtual string OS { get; set; }
        public virtual DateTime LastScanned { get; set; }
        public virtual int DeviceId { get; set; }
        public virtual Guid DeviceGuid { get; set; }
        public virtual int CustomerI3D { get; set; }
        public virtual Bradefen.Interfaces.BradefenObjectKindNumeric DeviceType { get; set; }
    }

    public class AssetManagementNetworkScanPort : BaseEntity
    {
        public virtual int Port { get; set; }
        public virtual int HostI3D { get; set; }
        public virtual Interfaces.NMap.AssetManagementNetworkScanStatus Status { get; set; }
        public virtual string Service { get; set; }
    }
}
