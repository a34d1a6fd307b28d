/*
 * Data contract for a network switch: customer and optional site, descriptive and hardware
 * strings, management IP, port count, optional customer assignment and its ports as nested DTOs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Customers;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.DTOs
{
    [DataContract]
    public class AssetManagementSwitchDTO : BaseDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; } = 0;
        [DataMember]
        public int? CustomerSiteI3D { get; set; } = null;
        [DataMember]
        public String Name { get; set; } = "";
        [DataMember]
        public String Description { get; set; } = "";
        [DataMember]
        public string Model { get; set; } = "";
        [DataMember]
        public string MacAddress { get; set; } = "";
        [DataMember]
        public string Type { get; set; } = "";
        [DataMember]
        public string FirmwareVersion { get; set; } = "";
        [DataMember]
        public string ManagementIP { get; set; } = "";
        /// <summary>
        /// PortCount is a separate int and is not derived from Ports; nothing here keeps the two in
        /// step, so PortCount can be 24 while Ports is still null.
        /// </summary>
        [DataMember]
        public int PortCount { get; set; } = 0;
        [DataMember]
        public int? CustomerAssignmentI3D { get; set; } = null;
        [DataMember]
        public List<AssetManagementSwitchPortDTO> Ports { get; set; } = null;
    }
}
