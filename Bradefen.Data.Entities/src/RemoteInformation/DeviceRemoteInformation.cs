/*
 * Flat remote-access view of one device: customer and site ids and names, device name, optional
 * GUID and class, comments, local and public addresses, client ids for remote tools, and a stored
 * client password.
 */
using System;

namespace Bradefen.Data.Entities.RemoteInformation
{
    public class DeviceRemoteInformation : BaseEntity
    {
        public virtual int CustomerID { get; set; }
        public virtual int CustomerSiteID { get; set; }

        public virtual string CustomerName { get; set; }
        public virtual string CustomerSiteName { get; set; }

        public virtual string DeviceName { get; set; }
        /// <summary>
        /// Nullable, so a device may have no GUID.
        /// </summary>
        public virtual Guid? DeviceGUID { get; set; }
        public virtual string DeviceClass { get; set; }

        public virtual string LongComment { get; set; }
        public virtual string ShortComment { get; set; }

        public virtual string IPAddresses { get; set; }
        public virtual string PublicIPAddress { get; set; }

        public virtual string SupremoClientID { get; set; }
        public virtual string SupremoClientPassword { get; set; }

        public virtual string TeamviewerClientID { get; set; }
    }
}
