/*
 * Bundles a full inventory of one device into a single data contract. Hardware, operating system,
 * software, services, patches, event logs, security state, updates and network discovery results
 * each arrive as their own member. Most members are collections and a few are single objects.
 * Every one is a settable property that can be null when that category was not filled, so
 * consumers must null-check each before use.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using TaldaLia.Bradefen.WebServices.Entities.Dalrotia;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Bitlocker;
using Bradefen.Data.WebServices.Administration.AssetManagement;
using Bradefen.Data.WebServices.DocuBoard.AntiVirus;
using Bradefen.Data.WebServices.DocuBoard.Misc;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Antivirus;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Firewall;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.MemoryArray;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkDiscovery;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementWMIInformationDTO : BaseDTO
    {
        /// <summary>
        /// Several properties share their element type's name. This still compiles because a type
        /// argument is resolved among types only, so IList&lt;AssetManagementDeviceDTO&gt; refers
        /// to the class and not to the property.
        /// </summary>
        [DataMember] public IList<AssetManagementDeviceDTO> AssetManagementDeviceDTO { get; set; }
        /// <summary>
        /// Adapter configurations come in a separate list from AssetManagementNetworkAdapterDTO
        /// further down, and this type has no link between the two lists.
        /// </summary>
        [DataMember] public IList<AssetManagementNetworkAdapterConfigurationDTO> NetworkAdapterConfigurations { get; set; }
        [DataMember] public IList<AssetManagementOSDTO> AssetManagementOSDTO { get; set; }
        [DataMember] public IList<AssetManagementApplicationDTO> AssetManagementApplicationDTO { get; set; }
        [DataMember] public IList<AssetManagementServiceDTO> AssetManagementServiceDTO { get; set; }
        [DataMember] public IList<AssetManagementPatchDTO> AssetManagementPatchDTO { get; set; }
        [DataMember] public IList<AssetManagementMappedDriveDTO> AssetManagementMappedDriveDTO { get; set; }
        [DataMember] public IList<AssetManagementDriverDTO> AssetManagementDriverDTO { get; set; }
        [DataMember] public IList<AssetManagementLogicalDeviceDTO> AssetManagementLogicalDeviceDTO { get; set; }
        [DataMember] public IList<AssetManagementPortDTO> AssetManagementPortDTO { get; set; }
        [DataMember] public IList<AssetManagementUSBDeviceDTO> AssetManagementUSBDeviceDTO { get; set; }
        [DataMember] public IList<AssetManagementVideoControllerDTO> AssetManagementVideoControllerDTO { get; set; }
        [DataMember] public IList<AssetManagementRAIDControllerDTO> AssetManagementRAIDControllerDTO { get; set; }
        [DataMember] public IList<AssetManagementPrinterDTO> AssetManagementPrinterDTO { get; set; }
        /// <summary>
        /// Processor, network adapter, motherboard, memory and physical drive entries follow as
        /// independent lists. Nothing in this type ties them to each other or to
        /// AssetManagementDeviceDTO.
        /// </summary>
        [DataMember] public IList<AssetManagementProcessorDTO> AssetManagementProcessorDTO { get; set; }
        [DataMember] public IList<AssetManagementNetworkAdapterDTO> AssetManagementNetworkAdapterDTO { get; set; }
        [DataMember] public IList<AssetManagementMotherboardDTO> AssetManagementMotherboardDTO { get; set; }
        [DataMember] public IList<AssetManagementMemoryDTO> AssetManagementMemoryDTO { get; set; }
        [DataMember] public IList<AssetManagementPhysicalDriveDTO> AssetManagementPhysicalDriveDTO { get; set; }
        [DataMember] public IList<AssetManagementOSFeatureDTO> AssetManagementOSFeatureDTO { get; set; }
        [DataMember] public IList<AssetManagementMonitorDTO> AssetManagementMonitorDTO { get; set; }
        [DataMember] public IList<AssetManagementEventlogDTO> AssetManagementEventlogDTO { get; set; }
        /// <summary>
        /// Memory arrays and physical memory locations are separate lists next to
        /// AssetManagementMemoryDTO, so memory data can appear in three places.
        /// </summary>
        [DataMember] public IList<AssetManagementMemoryArrayDTO> AssetManagementMemoryArrayDTO { get; set; }
        [DataMember] public IList<AssetManagementPhysicalMemoryLocationDTO> AssetManagementPhysicalMemoryLocation { get; set; }
        /// <summary>
        /// Event log types travel apart from the AssetManagementEventlogDTO entries above.
        /// </summary>
        [DataMember] public IList<AssetManagementDeviceEventLogTypeDTO> AssetManagementDeviceEventLogTypeDtos { get; set; }
        /// <summary>
        /// This member holds one AssetManagementDalrotiaDeviceInformationDTO, not a collection, and
        /// so does DalrotiaConfiguration. Consumers test these for null instead of iterating.
        /// </summary>
        [DataMember] public AssetManagementDalrotiaDeviceInformationDTO DalrotiaLicenseHash { get; set; }
        /// <summary>
        /// Antivirus products are listed here, and their threats come separately in
        /// AntivirusThreats, which uses AntivirusThreatDTO.
        /// </summary>
        [DataMember] public IList<AssetManagementAntivirusProductDTO> AntivirusProducts { get; set; }
        [DataMember] public IList<AssetManagementBatteryInfoDTO> Batteries { get; set; }
        [DataMember] public IList<AssetManagementFirewallStatusDTO> FirewallStatus { get; set; }
        [DataMember] public AssetManagementDalrotiaConfigurationDTO DalrotiaConfiguration { get; set; }
        /// <summary>
        /// The last five members are typed as concrete List&lt;T&gt; rather than IList&lt;T&gt;.
        /// Callers can use List-only methods such as AddRange on these five but not on the earlier
        /// lists.
        /// </summary>
        [DataMember] public List<AssetManagementDalrotiaSchedulerProfileDTO> DalrotiaSchedulerProfiles { get; set; }
        [DataMember] public List<WindowsUpdateDeviceDTO> WindowsUpdates { get; set; }
        [DataMember] public List<AntivirusThreatDTO> AntivirusThreats { get; set; }
        [DataMember] public List<AssetManagementNetworkDiscoveryObjectDTO> NetworkInformation { get; set; }
        [DataMember] public List<AssetManagementBitlockerInformationDTO> BitlockerInformations { get; set; }
    }
}
