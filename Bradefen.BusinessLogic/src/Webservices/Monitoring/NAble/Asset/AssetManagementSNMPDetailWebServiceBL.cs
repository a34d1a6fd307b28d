/*
 * Serves SNMP device rows through the shared item base class and adds queries of its own on the
 * DAO's LINQ source. The filtered read stacks one Where per filter list that is set, runs the
 * query once, maps each row, then drops the ARP sets the caller did not ask for. The two setters
 * share one helper that loads by key, applies a single field change and saves, returning an error
 * result when the key is unknown.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.Nable.Assets;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// The SNMP devices found by the asset inventory, with the custom type and name users give them,
    /// for remote clients.
    /// </summary>
    public class AssetManagementSNMPDetailWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementSNMPDetail, AssetManagementSNMPDetailDTO>
    {
        public AssetManagementSNMPDetailWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementSNMPDetailDTO>> GetAllAssetManagementSNMPDetails() => GetDTOList();

        /// <summary>
        /// The custom device types users have given, each once, sorted.
        /// </summary>
        public async Task<Result<List<string>>> GetAllSnmpDetailCustomDeviceTypes()
        {
            // Null and empty types are left out and Distinct runs in the query, so the database
            // returns each type once.
            List<string> types = await DAO.Query()
                .Where(f => f.CustomDeviceType != null && f.CustomDeviceType != "")
                .Select(f => f.CustomDeviceType)
                .Distinct()
                .ToListAsync();
            // Sorting happens in memory after the query, with the default string comparison.
            return Result<List<string>>.AsSuccess(types.OrderBy(t => t).ToList());
        }

        /// <summary>
        /// The SNMP devices of the customer; the user asking is taken as the callers give it, no
        /// rights narrow the list here.
        /// </summary>
        public Task<List<AssetManagementSNMPDetailDTO>> GetAllAssetManagementSNMPDetailByCustomer(int customerI3D, LoggedInUser loggedInUser) =>
            GetDTOList(f => f.CustomerI3D == customerI3D);

        /// <summary>
        /// The SNMP devices that match the filter (a list left null does not restrict by its field),
        /// with only the ARP sets the load info asks for.
        /// </summary>
        public async Task<List<AssetManagementSNMPDetailDTO>> GetAllAssetManagementSNMPDetailByFilter(AssetManagementSNMPDetailFilter filter,
            AssetManagementSNMPDetailLoadInfo loadInfo, LoggedInUser loggedInUser)
        {
            // With a null filter no Where is added and every SNMP detail is returned.
            IQueryable<AssetManagementSNMPDetail> query = DAO.Query();
            // Each set list adds its own Where, so the conditions combine with AND; a list that is
            // set but empty matches no row.
            if (filter?.I3Ds != null)
            {
                IList<int> i3Ds = filter.I3Ds;
                query = query.Where(f => i3Ds.Contains(f.I3D));
            }

            if (filter?.CustomerI3Ds != null)
            {
                IList<int?> customerI3Ds = filter.CustomerI3Ds;
                query = query.Where(f => customerI3Ds.Contains(f.CustomerI3D));
            }

            if (filter?.CustomerSiteI3Ds != null)
            {
                IList<int> siteI3Ds = filter.CustomerSiteI3Ds;
                // Once a site list is given, rows without a site never match.
                query = query.Where(f => f.CustomerSiteI3D.HasValue && siteI3Ds.Contains(f.CustomerSiteI3D.Value));
            }

            if (filter?.DeviceTypes != null)
            {
                IList<string> deviceTypes = filter.DeviceTypes;
                query = query.Where(f => deviceTypes.Contains(f.DeviceType));
            }

            List<AssetManagementSNMPDetailDTO> result = new List<AssetManagementSNMPDetailDTO>();
            foreach (AssetManagementSNMPDetail entity in await query.ToListAsync())
            {
                AssetManagementSNMPDetailDTO dto = ObjectMapper.Map<AssetManagementSNMPDetail, AssetManagementSNMPDetailDTO>(entity);
                // A null load info counts as asking for none of the three sets, so all three are
                // nulled.
                if (loadInfo?.LoadSnmpArpAppCache != true)
                {
                    // The map has already filled the set; it is cleared on the DTO only, the
                    // entity keeps it.
                    dto.SnmpArpAppCaches = null;
                }

                if (loadInfo?.LoadSnmpArpRoutings != true)
                {
                    dto.SnmpArpRoutings = null;
                }

                if (loadInfo?.LoadSnmpArpNetworkMapDeviceDetail != true)
                {
                    dto.SnmpArpNetworkMapDeviceDetail = null;
                }

                result.Add(dto);
            }

            return result;
        }

        public Task<Result<AssetManagementSNMPDetailDTO>> SaveAssetManagementSNMPDetail(AssetManagementSNMPDetailDTO item) => SaveDTOResult(item);

        /// <summary>
        /// Only CustomDeviceType is written; the other fields keep their stored values.
        /// </summary>
        public Task<Result<AssetManagementSNMPDetailDTO>> AssetManagementSetSNMPDetailCustomDeviceType(int snmpDetailI3D, string customDeviceType) =>
            Change(snmpDetailI3D, f => f.CustomDeviceType = customDeviceType);

        public Task<Result<AssetManagementSNMPDetailDTO>> AssetManagementSetSNMPDetailCustomDeviceName(int snmpDetailI3D, string customDeviceName) =>
            Change(snmpDetailI3D, f => f.CustomDeviceName = customDeviceName);

        public Task<Result> DeleteAssetManagementSNMPDetailById(int i3D) => Delete(f => f.I3D == i3D);

        /// <summary>
        /// Loads the row by key, runs the given field change on it, saves it and returns the saved
        /// row mapped; a key with no row yields an error result naming that key, and nothing is
        /// saved.
        /// </summary>
        private async Task<Result<AssetManagementSNMPDetailDTO>> Change(int snmpDetailI3D, System.Action<AssetManagementSNMPDetail> change)
        {
            AssetManagementSNMPDetail entity = await DAO.GetById(snmpDetailI3D);
            if (entity == null)
            {
                return Result<AssetManagementSNMPDetailDTO>.AsError($"SNMP detail {snmpDetailI3D} not found.");
            }

            change(entity);
            return Result<AssetManagementSNMPDetailDTO>.AsSuccess(ObjectMapper.Map<AssetManagementSNMPDetail, AssetManagementSNMPDetailDTO>(await DAO.SaveOrUpdate(entity)));
        }
    }
}
