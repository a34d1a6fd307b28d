/*
 * Collects the assets for one ProcessI3D into fourteen typed lists, one per asset kind. The
 * constructor fills every list, so a fresh instance returns no null list. Ten lists have setters
 * and can be replaced; ExchangeServer, IISServer, DNSServer and HyperVServer are get-only, so they
 * keep the constructor's instance and only their contents change.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Monitoring.Processes
{
    public class AssetManagementProcessItems
    {
        #region Properties
        public int ProcessI3D { get; set; }

        public List<AssetManagementDevice> Devices { get; set; }
        public List<AssetManagementApplication> Applications { get; set; }
        public List<AssetManagementService> Services { get; set; }
        public List<AssetManagementDHCPServerConfiguration> DHCPServer { get; set; }

        public List<AssetManagementVMHost> VMWareHost { get; set; }
        public List<AssetManagementVMMachine> VMWareMachine { get; set; }

        public List<AssetManagementSQLServer> SQLServer { get; set; }
        public List<AssetManagementSQLInstance> SQLInstances { get; set; }
        public List<AssetManagementSQLDatabase> SQLDatabases { get; set; }

        public List<AssetManagementSNMPDetail> SNMPDevices { get; set; }

        /// <summary>
        /// Get-only auto-properties can be assigned only in the constructor; callers add to these
        /// lists rather than replacing them.
        /// </summary>
        public List<AssetManagementExServer> ExchangeServer { get; }
        public List<AssetManagementIISServer> IISServer { get; }
        public List<AssetManagementDNSServer> DNSServer { get; }
        public List<AssetManagementHVSystemService> HyperVServer { get; }
        #endregion
        #region Constructor
        public AssetManagementProcessItems()
        {
            Devices = new List<AssetManagementDevice>();
            Applications = new List<AssetManagementApplication>();
            Services = new List<AssetManagementService>();
            DHCPServer = new List<AssetManagementDHCPServerConfiguration>();
            VMWareHost = new List<AssetManagementVMHost>();
            VMWareMachine = new List<AssetManagementVMMachine>();

            // The three SQL lists are separate and flat; nothing here nests databases under
            // instances or instances under servers.
            SQLServer = new List<AssetManagementSQLServer>();
            SQLInstances = new List<AssetManagementSQLInstance>();
            SQLDatabases = new List<AssetManagementSQLDatabase>();

            SNMPDevices = new List<AssetManagementSNMPDetail>();

            ExchangeServer = new List<AssetManagementExServer>();
            IISServer = new List<AssetManagementIISServer>();
            DNSServer = new List<AssetManagementDNSServer>();
            HyperVServer = new List<AssetManagementHVSystemService>();
        }
        #endregion
    }
}
