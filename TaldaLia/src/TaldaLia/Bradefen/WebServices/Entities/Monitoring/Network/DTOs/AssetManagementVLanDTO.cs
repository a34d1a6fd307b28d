/*
 * Data contract for a customer's VLAN: optional site, name and description, plus VLAN ID, IP range
 * bounds and subnet mask as strings, an optional customer assignment, and its addresses as nested
 * VLan IP DTOs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Sales.Customers;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.Enumerations;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.DTOs
{
    [DataContract]
    public class AssetManagementVLanDTO : BaseDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; } = 0;
        [DataMember]
        public int? CustomerSiteI3D { get; set; } = null;
        [DataMember]
        public String Name { get; set; } = "";
        [DataMember]
        public String Description { get; set; } = "";
        /// <summary>
        /// VlanID is a string, so no numeric range is enforced on it.
        /// </summary>
        [DataMember]
        public string VlanID { get; set; } = "";
        [DataMember]
        public string LowerIP { get; set; } = "";
        [DataMember]
        public string UpperIP { get; set; } = "";
        [DataMember]
        public string SubnetMask { get; set; } = "";
        [DataMember]
        public int? CustomerAssignmentI3D { get; set; } = null;
        /// <summary>
        /// Null by default, so check it before iterating.
        /// </summary>
        [DataMember]
        public List<AssetManagementVLanIPDTO> VLanIPs { get; set; } = null;
    }
}
