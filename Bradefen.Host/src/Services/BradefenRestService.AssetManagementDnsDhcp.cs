/*
 * Exposes asset-management records for Active Directory people and volumes, device dependency
 * mappings, DNS servers and their settings, zones and statistics, and DHCP server configurations,
 * filter records, subnets and IP ranges as async service operations. Every method follows the same
 * path: it asks Session for the matching business-logic object by type, awaits one call on it, and
 * wraps what comes back in a Response. Reads wrap through Determine with a fixed message, saves
 * through FromBLResult, and deletes through FromResult. No state is kept here and no call order is
 * required, because each method works alone.
 */
using System;
using System.Threading.Tasks;
using Bradefen.Host.Messages;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService : IBradefenRestService, IDisposable
    {
        #region ADInetOrgPersons

        /// <summary>
        /// The incoming request is never read, because the business-logic call takes no arguments.
        /// Determine gets both the result and the message text, so the caller receives a Response
        /// either way.
        /// </summary>
        public async Task<Response<AssetManagementADInetOrgPersonDTO>> GetAllAssetManagementADInetOrgPersons(Request request)
        {
            // GetBL is called fresh on every request and the instance is not stored, so whatever
            // Session hands back at that moment is the object used.
            var result = await Session.GetBL<AssetManagementADInetOrgPersonWebServiceBL>().GetAllAssetManagementADInetOrgPersons();

            // No try/catch surrounds the await above, so an exception thrown by the business logic
            // propagates out of this task instead of becoming a message-bearing Response.
            return Response<AssetManagementADInetOrgPersonDTO>.Determine(result, "Could not get a ActiveDirectoryInetOrgPerson");

        }

        /// <summary>
        /// request.Data is the integer customer key, passed through unchanged; an id of 0 or one
        /// with no rows still reaches the business logic, which decides the outcome.
        /// </summary>
        public async Task<Response<AssetManagementADInetOrgPersonDTO>> GetAllAssetManagementADInetOrgPersonByCustomer(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementADInetOrgPersonWebServiceBL>().GetAllAssetManagementADInetOrgPersonByCustomer(request.Data);

            return Response<AssetManagementADInetOrgPersonDTO>.Determine(result, "Could not get a ActiveDirectoryInetOrgPerson for the Customer I3D");

        }

        /// <summary>
        /// Unlike the reads, deletes return the untyped Response, so the caller sees only the
        /// outcome and no payload.
        /// </summary>
        public async Task<Response> DeleteAssetManagementADInetOrgPersonById(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementADInetOrgPersonWebServiceBL>().DeleteAssetManagementADInetOrgPersonById(request.Data);

            // FromResult takes no message text, unlike Determine in the reads above, so any
            // message in the response has to come from the result itself.
            return Response.FromResult(result);
        }

        /// <summary>
        /// Same shape as the delete by id, but request.Data is handed to a method that removes
        /// records by customer, so one call can affect many rows.
        /// </summary>
        public async Task<Response> DeleteAssetManagementADInetOrgPersonFromCustomer(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementADInetOrgPersonWebServiceBL>().DeleteAssetManagementADInetOrgPersonFromCustomer(request.Data);

            return Response.FromResult(result);
        }

        #endregion

        #region ADVolumeMonitorings

        /// <summary>
        /// The only filtered query in this file: the filter object from request.Data goes to the
        /// business logic as is, and the typed response comes from the Helper namespace instead of
        /// the plain volume DTO.
        /// </summary>
        public async Task<Response<Data.WebServices.Monitoring.Helper.AssetManagementADChildResponseDTO>> GetAssetManagementADVolumeByFilter(Request<Data.WebServices.Monitoring.Helper.AssetManagementADChildFilter> request)
        {
            var result = await Session.GetBL<AssetManagementADVolumeWebServiceBL>().GetAssetManagementADVolumeByFilter(request.Data);

            // The Response type argument matches the business-logic return type here, so Determine
            // wraps the filter response object directly.
            return Response<Data.WebServices.Monitoring.Helper.AssetManagementADChildResponseDTO>.Determine(result, "Could not get a ActiveDirectoryVolume By Filter");

        }

        /// <summary>
        /// As with the other parameterless reads, the request argument is unused; the
        /// customer-scoped variant below is the one that narrows results.
        /// </summary>
        public async Task<Response<AssetManagementADVolumeDTO>> GetAllAssetManagementADVolumes(Request request)
        {
            var result = await Session.GetBL<AssetManagementADVolumeWebServiceBL>().GetAllAssetManagementADVolumes();

            return Response<AssetManagementADVolumeDTO>.Determine(result, "Could not get a ActiveDirectoryVolume");

        }

        public async Task<Response<AssetManagementADVolumeDTO>> GetAllAssetManagementADVolumeByCustomer(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementADVolumeWebServiceBL>().GetAllAssetManagementADVolumeByCustomer(request.Data);

            return Response<AssetManagementADVolumeDTO>.Determine(result, "Could not get a ActiveDirectoryVolume for the Customer I3D");

        }

        public async Task<Response> DeleteAssetManagementADVolumeById(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementADVolumeWebServiceBL>().DeleteAssetManagementADVolumeById(request.Data);

            return Response.FromResult(result);
        }

        public async Task<Response> DeleteAssetManagementADVolumeFromCustomer(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementADVolumeWebServiceBL>().DeleteAssetManagementADVolumeFromCustomer(request.Data);

            return Response.FromResult(result);
        }

        #endregion

        #region DeviceDependenyMappings

        /// <summary>
        /// Dependency mappings are read-only here: there are no save or delete operations for them
        /// in this file, only the full list and the per-customer list.
        /// </summary>
        public async Task<Response<AssetManagementDeviceDependenyMappingDTO>> GetAllAssetManagementDeviceDependenyMappings(Request request)
        {
            var result = await Session.GetBL<AssetManagementDeviceDependenyMappingWebServiceBL>().GetAllAssetManagementDeviceDependenyMappings();

            return Response<AssetManagementDeviceDependenyMappingDTO>.Determine(result, "Could not get a DeviceDependenyMapping");

        }

        public async Task<Response<AssetManagementDeviceDependenyMappingDTO>> GetAllAssetManagementDeviceDependenyMappingByCustomer(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementDeviceDependenyMappingWebServiceBL>().GetAllAssetManagementDeviceDependenyMappingByCustomer(request.Data);

            return Response<AssetManagementDeviceDependenyMappingDTO>.Determine(result, "Could not get a DeviceDependenyMapping for the Customer I3D");

        }

        #endregion

        #region DNSServers

        /// <summary>
        /// DNS servers are keyed by customer in the calls below, while their settings, zones and
        /// statistics further down are keyed by a DNS server id.
        /// </summary>
        public async Task<Response<AssetManagementDNSServerDTO>> GetAllAssetManagementDNSServers(Request request)
        {
            var result = await Session.GetBL<AssetManagementDNSServerWebServiceBL>().GetAllAssetManagementDNSServers();

            return Response<AssetManagementDNSServerDTO>.Determine(result, "Could not get a DNSServer Detail");

        }

        public async Task<Response<AssetManagementDNSServerDTO>> GetAllAssetManagementDNSServerByCustomer(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementDNSServerWebServiceBL>().GetAllAssetManagementDNSServerByCustomer(request.Data);

            return Response<AssetManagementDNSServerDTO>.Determine(result, "Could not get a DNSServer Detail for the Customer I3D");

        }

        /// <summary>
        /// request.Data is the whole DTO to persist; this method neither checks nor changes it
        /// before handing it over.
        /// </summary>
        public async Task<Response<AssetManagementDNSServerDTO>> SaveAssetManagementDNSServer(Request<Data.WebServices.Monitoring.AssetManagementDNSServerDTO> request)
        {
            var result = await Session.GetBL<AssetManagementDNSServerWebServiceBL>().SaveAssetManagementDNSServer(request.Data);

            // Saves use FromBLResult with no message text, unlike reads that use Determine; the
            // DTO-typed result, presumably the saved record, is what the caller receives.
            return Response<Data.WebServices.Monitoring.AssetManagementDNSServerDTO>.FromBLResult(result);
        }

        /// <summary>
        /// request.Data is the DNS server id; unlike customer deletes, only one record is named
        /// here.
        /// </summary>
        public async Task<Response> DeleteAssetManagementDNSServerById(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementDNSServerWebServiceBL>().DeleteAssetManagementDNSServerById(request.Data);

            return Response.FromResult(result);
        }

        #endregion

        #region DNSServerSettings

        /// <summary>
        /// Only read operations exist for DNS server settings, zones and statistics; none of them
        /// can be saved or deleted here.
        /// </summary>
        public async Task<Response<AssetManagementDNSServerSettingDTO>> GetAllAssetManagementDNSServerSettings(Request request)
        {
            var result = await Session.GetBL<AssetManagementDNSServerSettingWebServiceBL>().GetAllAssetManagementDNSServerSettings();

            return Response<AssetManagementDNSServerSettingDTO>.Determine(result, "Could not get a DNSServerSetting Detail");

        }

        /// <summary>
        /// The integer here is a DNS server key, not a customer key, so passing a customer id would
        /// query the wrong parent.
        /// </summary>
        public async Task<Response<AssetManagementDNSServerSettingDTO>> GetAllAssetManagementDNSServerSettingByDNSServer(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementDNSServerSettingWebServiceBL>().GetAllAssetManagementDNSServerSettingByDNSServer(request.Data);

            return Response<AssetManagementDNSServerSettingDTO>.Determine(result, "Could not get a DNSServerSetting Detail for the DNSServer I3D");

        }

        #endregion

        #region DNSZones

        /// <summary>
        /// Same pattern as the settings read: the full list, with the request ignored, and a fixed
        /// message for Determine.
        /// </summary>
        public async Task<Response<AssetManagementDNSZoneDTO>> GetAllAssetManagementDNSZones(Request request)
        {
            var result = await Session.GetBL<AssetManagementDNSZoneWebServiceBL>().GetAllAssetManagementDNSZones();

            return Response<AssetManagementDNSZoneDTO>.Determine(result, "Could not get a DNSZone Detail");

        }

        public async Task<Response<AssetManagementDNSZoneDTO>> GetAllAssetManagementDNSZoneByDNSServer(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementDNSZoneWebServiceBL>().GetAllAssetManagementDNSZoneByDNSServer(request.Data);

            return Response<AssetManagementDNSZoneDTO>.Determine(result, "Could not get a DNSZone Detail for the DNSServer I3D");

        }

        #endregion

        #region DNSStatistics

        /// <summary>
        /// Statistics follow the same list and per-DNS-server pair as settings and zones.
        /// </summary>
        public async Task<Response<AssetManagementDNSStatisticDTO>> GetAllAssetManagementDNSStatistics(Request request)
        {
            var result = await Session.GetBL<AssetManagementDNSStatisticWebServiceBL>().GetAllAssetManagementDNSStatistics();

            return Response<AssetManagementDNSStatisticDTO>.Determine(result, "Could not get a DNSStatistic Detail");

        }

        public async Task<Response<AssetManagementDNSStatisticDTO>> GetAllAssetManagementDNSStatisticByDNSServer(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementDNSStatisticWebServiceBL>().GetAllAssetManagementDNSStatisticByDNSServer(request.Data);

            return Response<AssetManagementDNSStatisticDTO>.Determine(result, "Could not get a DNSStatistic Detail for the DNSServer I3D");

        }

        #endregion

        #region DHCPServerConfigurations

        /// <summary>
        /// DHCP server configurations are the parent records: filter records and subnet infos below
        /// are fetched by a server configuration id, which comes from these records.
        /// </summary>
        public async Task<Response<AssetManagementDHCPServerConfigurationDTO>> GetAllAssetManagementDHCPServerConfigurations(Request request)
        {
            var result = await Session.GetBL<AssetManagementDHCPServerConfigurationWebServiceBL>().GetAllAssetManagementDHCPServerConfigurations();

            return Response<AssetManagementDHCPServerConfigurationDTO>.Determine(result, "Could not get a DHCPServerConfiguration");

        }

        public async Task<Response<AssetManagementDHCPServerConfigurationDTO>> GetAllAssetManagementDHCPServerConfigurationByCustomer(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementDHCPServerConfigurationWebServiceBL>().GetAllAssetManagementDHCPServerConfigurationByCustomer(request.Data);

            return Response<AssetManagementDHCPServerConfigurationDTO>.Determine(result, "Could not get a DHCPServerConfiguration for the Customer I3D");

        }

        /// <summary>
        /// request.Data carries the complete configuration DTO and is forwarded untouched to the
        /// save call.
        /// </summary>
        public async Task<Response<AssetManagementDHCPServerConfigurationDTO>> SaveAssetManagementDHCPServerConfiguration(Request<Data.WebServices.Monitoring.AssetManagementDHCPServerConfigurationDTO> request)
        {
            var result = await Session.GetBL<AssetManagementDHCPServerConfigurationWebServiceBL>().SaveAssetManagementDHCPServerConfiguration(request.Data);

            return Response<Data.WebServices.Monitoring.AssetManagementDHCPServerConfigurationDTO>.FromBLResult(result);
        }

        /// <summary>
        /// This delete differs from the others: it returns Response&lt;bool&gt; through
        /// FromBLResult instead of the untyped Response through FromResult, so callers get a
        /// boolean payload.
        /// </summary>
        public async Task<Response<bool>> DeleteAssetManagementDHCPServerConfigurationById(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementDHCPServerConfigurationWebServiceBL>().DeleteAssetManagementDHCPServerConfigurationById(request.Data);

            // FromBLResult is given the business-logic result directly, typed as bool, matching
            // the method's declared return type.
            return Response<bool>.FromBLResult(result);
        }

        #endregion

        #region DHCPFilterRecords

        /// <summary>
        /// Filter records can be listed and saved here but not deleted.
        /// </summary>
        public async Task<Response<AssetManagementDHCPFilterRecordDTO>> GetAllAssetManagementDHCPFilterRecords(Request request)
        {
            var result = await Session.GetBL<AssetManagementDHCPFilterRecordWebServiceBL>().GetAllAssetManagementDHCPFilterRecords();

            return Response<AssetManagementDHCPFilterRecordDTO>.Determine(result, "Could not get a DHCPFilterRecord");

        }

        /// <summary>
        /// request.Data is a DHCP server configuration key; the message text names it a
        /// ServerConfiguration I3D.
        /// </summary>
        public async Task<Response<AssetManagementDHCPFilterRecordDTO>> GetAllAssetManagementDHCPFilterRecordByServerConfiguration(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementDHCPFilterRecordWebServiceBL>().GetAllAssetManagementDHCPFilterRecordByServerConfiguration(request.Data);

            return Response<AssetManagementDHCPFilterRecordDTO>.Determine(result, "Could not get a DHCPFilterRecord for the ServerConfiguration I3D");

        }

        /// <summary>
        /// As with the other saves, the DTO is passed as is and the result is wrapped by
        /// FromBLResult without any message.
        /// </summary>
        public async Task<Response<AssetManagementDHCPFilterRecordDTO>> SaveAssetManagementDHCPFilterRecord(Request<Data.WebServices.Monitoring.AssetManagementDHCPFilterRecordDTO> request)
        {
            var result = await Session.GetBL<AssetManagementDHCPFilterRecordWebServiceBL>().SaveAssetManagementDHCPFilterRecord(request.Data);

            return Response<Data.WebServices.Monitoring.AssetManagementDHCPFilterRecordDTO>.FromBLResult(result);
        }

        #endregion

        #region DHCPServerSubnetInfos

        /// <summary>
        /// Subnet infos mirror the filter records: list all, list by server configuration, and
        /// save; there is no delete.
        /// </summary>
        public async Task<Response<AssetManagementDHCPServerSubnetInfoDTO>> GetAllAssetManagementDHCPServerSubnetInfos(Request request)
        {
            var result = await Session.GetBL<AssetManagementDHCPServerSubnetInfoWebServiceBL>().GetAllAssetManagementDHCPServerSubnetInfos();

            return Response<AssetManagementDHCPServerSubnetInfoDTO>.Determine(result, "Could not get a DHCPServerSubnetInfo");

        }

        /// <summary>
        /// request.Data is again a server configuration key, so the same id used for filter records
        /// selects subnet infos here.
        /// </summary>
        public async Task<Response<AssetManagementDHCPServerSubnetInfoDTO>> GetAllAssetManagementDHCPServerSubnetInfoByServerConfiguration(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementDHCPServerSubnetInfoWebServiceBL>().GetAllAssetManagementDHCPServerSubnetInfoByServerConfiguration(request.Data);

            return Response<AssetManagementDHCPServerSubnetInfoDTO>.Determine(result, "Could not get a DHCPServerSubnetInfo for the ServerConfiguration I3D");

        }

        /// <summary>
        /// The save forwards the subnet info DTO unchanged, and FromBLResult wraps the typed
        /// result.
        /// </summary>
        public async Task<Response<AssetManagementDHCPServerSubnetInfoDTO>> SaveAssetManagementDHCPServerSubnetInfo(Request<Data.WebServices.Monitoring.AssetManagementDHCPServerSubnetInfoDTO> request)
        {
            var result = await Session.GetBL<AssetManagementDHCPServerSubnetInfoWebServiceBL>().SaveAssetManagementDHCPServerSubnetInfo(request.Data);

            return Response<Data.WebServices.Monitoring.AssetManagementDHCPServerSubnetInfoDTO>.FromBLResult(result);
        }

        #endregion

        #region DHCPServerSubnetIPRanges

        /// <summary>
        /// IP ranges have only this unfiltered read: there is no per-parent lookup, save or delete
        /// for them in this file.
        /// </summary>
        public async Task<Response<AssetManagementDHCPServerSubnetIPRangeDTO>> GetAllAssetManagementDHCPServerSubnetIPRanges(Request request)
        {
            var result = await Session.GetBL<AssetManagementDHCPServerSubnetIPRangeWebServiceBL>().GetAllAssetManagementDHCPServerSubnetIPRanges();

            // The message passed to Determine is fixed text and does not include any id, since
            // this read takes no key.
            return Response<AssetManagementDHCPServerSubnetIPRangeDTO>.Determine(result, "Could not get a DHCPServerSubnetIPRange");

        }

        #endregion

    }
}
