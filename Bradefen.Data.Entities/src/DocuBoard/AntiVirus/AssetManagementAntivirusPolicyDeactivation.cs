/*
 * Records one deactivation window for a device, with a reason and a user id; nothing checks that
 * EndTime follows StartTime.
 */
using System;

namespace Bradefen.Data.Entities.DocuBoard.AntiVirus
{
    public class AssetManagementAntivirusPolicyDeactivation : BaseEntity
    {
        public virtual int DeviceI3D { get; set; }
        public virtual DateTime StartTime { get; set; }
        public virtual DateTime EndTime { get; set; }
        public virtual string Reason { get; set; }
        public virtual int UserI3D { get; set; }
    }
}
