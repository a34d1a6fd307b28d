/*
 * Data contract for one network device: customer and optional site, descriptive text fields, kind,
 * MAC address and optional customer assignment, with its IP addresses as plain strings and its
 * VLANs as nested VLan DTOs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Customers;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.DTOs
{
    [DataContract]
    public class AssetManagementNetworkDeviceDTO : BaseDTO
    {
        #region 'Getter / Setter'

        [DataMember]
        public int CustomerI3D { get; set; } = 0;

        [DataMember]
        public int? CustomerSiteI3D { get; set; } = null;

        [DataMember]
        public String Name { get; set; } = "";

        [DataMember]
        public String Description { get; set; } = "";

        [DataMember]
        public string DeviceKind { get; set; } = "";

        [DataMember]
        public string MacAddress { get; set; } = "";
        
        [DataMember]
        public int? CustomerAssignmentI3D { get; set; } = null;

        /// <summary>
        /// Both lists default to null rather than to an empty list, unlike the string members, so
        /// check for null before iterating.
        /// </summary>
        [DataMember]
        public List<string> IPAddresses { get; set; } = null;
        [DataMember]
        public List<AssetManagementVLanDTO> VLans { get; set; } = null;

        #endregion
    }
}
