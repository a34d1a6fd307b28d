/*
 * Groups the full records of every asset kind attached to one process, identified by ProcessI3D.
 * It has one list per asset kind, fourteen in all, and expands what the process DTO holds only as
 * kind and id references. It does not derive from BaseDTO.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Processes
{
    [DataContract]
    public class AssetManagementProcessItemsDTO
    {
        [DataMember]
        public int ProcessI3D { get; set; }
        /// <summary>
        /// Every list here starts null because none has an initializer. An asset kind is null
        /// rather than empty unless the sender fills it, so readers should check before iterating.
        /// </summary>
        [DataMember]
        public List<AssetManagementDeviceDTO> Devices { get; set; }
        [DataMember]
        public List<AssetManagementApplicationDTO> Applications { get; set; }
        [DataMember]
        public List<AssetManagementServiceDTO> Services { get; set; }
        [DataMember]
        public List<AssetManagementDHCPServerConfigurationDTO> DHCPServer { get; set; }
        [DataMember]
        public List<AssetManagementVMHostDTO> VMWareHost { get; set; }
        [DataMember]
        public List<AssetManagementVMMachineDTO> VMWareMachine { get; set; }
        /// <summary>
        /// SQL assets come at three levels, server, instance and database, each in its own list.
        /// Nothing in this class links the levels to one another.
        /// </summary>
        [DataMember]
        public List<AssetManagementSQLServerDTO> SQLServer { get; set; }
        [DataMember]
        public List<AssetManagementSQLInstanceDTO> SQLInstances { get; set; }
        [DataMember]
        public List<AssetManagementSQLDatabaseDTO> SQLDatabases { get; set; }
        [DataMember]
        public List<AssetManagementSNMPDetailDTO> SNMPDevices { get; set; }
        [DataMember]
        public List<AssetManagementExServerDTO> ExchangeServer { get; set; }
        [DataMember]
        public List<AssetManagementIISServerDTO> IISServer { get; set; }
        [DataMember]
        public List<AssetManagementDNSServerDTO> DNSServer { get; set; }
        [DataMember]
        public List<AssetManagementHVSystemServiceDTO> HyperVServer { get; set; }
    }
}
