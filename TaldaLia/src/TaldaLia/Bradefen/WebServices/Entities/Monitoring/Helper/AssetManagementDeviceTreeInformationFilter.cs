using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper
{
    /// <summary>
    /// Filter implementation for DTO type IManagerInventory
    /// </summary>
    [DataContract]
    public class AssetManagementDeviceTreeInformationFilter
    {
        /// <summary>
        /// List of i3ds
        /// </summary>
        [DataMember]
        public IList<int> I3Ds
        {
            // These are IList<int> with non-nullable elements, unlike the network discovery
            // filter, so null site entries cannot be sent.
            get; set;
        }

        /// <summary>
        /// List of customer i3ds
        /// </summary>
        [DataMember]
        public IList<int> CustomerI3Ds
        {
            // A null list arrives when the element is omitted.
            get; set;
        }

        /// <summary>
        /// List of customer site i3ds
        /// </summary>
        [DataMember]
        public IList<int> CustomerSiteI3Ds
        {
            // A null list arrives when the element is omitted.
            get; set;
        }

        /// <summary>
        /// Parts of customer names; a device matches when its customer name contains one of them
        /// </summary>
        [DataMember]
        public IList<string> CustomerNames { get; set; }

        /// <summary>
        /// Parts of customer site names; a device matches when its site name contains one of them
        /// </summary>
        [DataMember]
        public IList<string> CustomerSiteNames { get; set; }

        /// <summary>
        /// Parts of device classes; a device matches when its class contains one of them
        /// </summary>
        [DataMember]
        public IList<string> DeviceClasses { get; set; }

        /// <summary>
        /// Parts of device short names; a device matches when its short name contains one of them
        /// </summary>
        [DataMember]
        public IList<string> DeviceNames { get; set; }
    }
}
