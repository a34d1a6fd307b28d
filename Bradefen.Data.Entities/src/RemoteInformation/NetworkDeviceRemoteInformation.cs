/*
 * Flat remote view of one network device: customer and site ids and names, device name and type
 * each with a custom counterpart, MAC and IP address, and short and long comments.
 */
namespace Bradefen.Data.Entities.RemoteInformation
{
    public class NetworkDeviceRemoteInformation : BaseEntity
    {
        public virtual int CustomerID { get; set; }
        public virtual int CustomerSiteID { get; set; }

        public virtual string CustomerName { get; set; }
        public virtual string CustomerSiteName { get; set; }

        public virtual string DeviceName { get; set; }
        public virtual string CustomDeviceName { get; set; }
        public virtual string DeviceType { get; set; }
        public virtual string CustomDeviceType { get; set; }

        public virtual string MacAddress { get; set; }

        public virtual string LongComment { get; set; }
        public virtual string ShortComment { get; set; }

        public virtual string IPAddress { get; set; }
    }
}
