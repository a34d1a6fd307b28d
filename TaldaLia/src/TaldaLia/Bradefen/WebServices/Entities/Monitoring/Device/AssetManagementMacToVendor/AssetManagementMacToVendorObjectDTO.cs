/*
 * Maps a MAC address to a vendor name, and defines a filter holding one I3D, one MAC address and a
 * list of MAC addresses.
 */
using System;
using System.Collections.Generic;


using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Device.AssetManagementMacToVendor
{
    [DataContract()]
    public class AssetManagementMacToVendorObjectDTO : BaseDTO
    {
        [DataMember()]
        public String MacAddress { get; set; }

        [DataMember()]
        public String VendorName { get; set; }
    }

    [DataContract()]
    public class AssetManagementMacToVendorObjectFilter
    {
        /// <summary>
        /// A plain int, so an unset filter value arrives as 0.
        /// </summary>
        [DataMember()]
        public int I3D { get; set; }

        [DataMember()]
        public String MacAddress { get; set; }

        [DataMember()]
        public List<String> MacAddressList { get; set; }
    }
}
