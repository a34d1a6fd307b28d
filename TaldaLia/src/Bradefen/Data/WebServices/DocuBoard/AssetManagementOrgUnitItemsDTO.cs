/*
 * Data contract collecting the items of one org unit, keyed by UnitI3D, into seven typed lists:
 * Windows devices, software, DHCP servers, DNS servers, SQL servers, VM hosts and SNMP devices.
 * Only the list element types differ; each list is sent as its own data member.
 */
using Bradefen.Data.WebServices.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.DocuBoard
{
    [DataContract]
    public class AssetManagementOrgUnitItemsDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public Int32 UnitI3D { get; set; }

        /// <summary>
        /// None of the lists are initialised here, so a consumer must treat each one as possibly
        /// null as well as possibly empty.
        /// </summary>
        [DataMember]
        public List<AssetManagementDeviceDTO> WindowsDevices { get; set; }

        [DataMember]
        public List<AssetManagementApplicationDTO> Software { get; set; }

        [DataMember]
        public List<AssetManagementDHCPServerConfigurationDTO> DHCPServer { get; set; }

        [DataMember]
        public List<AssetManagementDNSServerDTO> DNSServer { get; set; }

        [DataMember]
        public List<AssetManagementSQLServerDTO> SQLServer { get; set; }

        [DataMember]
        public List<AssetManagementVMHostDTO> VmHosts { get; set; }

        [DataMember]
        public List<AssetManagementSNMPDetailDTO> SNMPDevices { get; set; }

        #endregion
    }
}
