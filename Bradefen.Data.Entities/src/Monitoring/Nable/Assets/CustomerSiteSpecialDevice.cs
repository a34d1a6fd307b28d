/*
 * Assigns a CustomerSiteSpecialDeviceRole to a device at a customer. The customer and device ints
 * are required, while the site link is optional.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces.DocuBoard.Device;
using Bradefen.Interfaces.ChangeTracking;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class CustomerSiteSpecialDevice : BaseEntity
    {
        public virtual int CustomerI3D { get; set; }

        public virtual int? CustomerSiteI3D { get; set; }

        public virtual int DeviceI3D { get; set; }

        public virtual CustomerSiteSpecialDeviceRole Role { get; set; }
    }
}
