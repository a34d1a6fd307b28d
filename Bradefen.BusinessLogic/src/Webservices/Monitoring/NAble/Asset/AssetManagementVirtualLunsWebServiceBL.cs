/*
 * Answers remote clients' searches for virtual LUNs with a filtered list or one page of it. The
 * method fills in a default filter and page setting, turns a host into the keys of its machines
 * and builds one predicate from the filter values. It passes that predicate to the base's paging
 * helper, then wraps the items and the total in a PagingList.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Common;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Lists;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads the virtual LUNs (disks) of virtual machines for remote clients.
    /// </summary>
    public class AssetManagementVirtualLunsWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementVirtualLuns, AssetManagementVirtualLunsDTO>
    {
        public AssetManagementVirtualLunsWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// The LUNs that match every value the filter sets (0, null, empty: not restricted); a VM host
        /// restricts to the LUNs of its virtual machines. One page of them when paging is asked for.
        /// </summary>
        public async Task<Result<PagingList<AssetManagementVirtualLunsDTO>>> GetAssetManagementVirtualLunsDetailsByFilter(
            AssetManagementVirtualLunsFilter filter, PagingFilter pageFilter, bool isPaging)
        {
            filter ??= new AssetManagementVirtualLunsFilter();
            // Without a page filter, the default asks for page 1 with int.MaxValue entries, which
            // amounts to one page holding every match.
            pageFilter ??= new PagingFilter { Page = 1, EntriesPerPage = int.MaxValue };
            // Only paged requests need a positive page size; unpaged ones ignore EntriesPerPage.
            if (isPaging && pageFilter.EntriesPerPage <= 0)
            {
                return Result<PagingList<AssetManagementVirtualLunsDTO>>.AsError("EntriesPerPage must be greater than 0.");
            }

            // The predicate below captures these locals. A key of 0 or less, the default type, or
            // a null or empty string leaves that condition open.
            int i3D = filter.I3D, machineI3D = filter.VirtualMachineI3D, hostI3D = filter.VmHostI3D;
            VirtualMachineTypes type = filter.VirtualTypeI3D;
            List<int> machineI3Ds = filter.VirtualMachineI3Ds?.ToList() ?? [];
            string model = filter.Model, serialNumber = filter.SerialNumber;
            List<int> hostMachineI3Ds = [];
            if (hostI3D > 0)
            {
                // A host is resolved to its machines' keys because LUNs refer to machines. A host
                // with no machines leaves the list empty, so no LUN matches.
                hostMachineI3Ds = (await Session.GetGenericDAO<AssetManagementVMMachine>().GetList(m => m.VirtualMachineHostI3D == hostI3D))
                    .Select(m => m.I3D).ToList();
            }

            (List<AssetManagementVirtualLunsDTO> items, int count) = await GetDTOPage(f => (i3D <= 0 || f.I3D == i3D)
                    && (type == default || f.VirtualTypeI3D == type)
                    && (machineI3D <= 0 || f.VirtualMachineI3D == machineI3D)
                    && (machineI3Ds.Count == 0 || machineI3Ds.Contains(f.VirtualMachineI3D))
                    && (hostI3D <= 0 || hostMachineI3Ds.Contains(f.VirtualMachineI3D))
                    && (string.IsNullOrEmpty(model) || f.Model == model)
                    && (string.IsNullOrEmpty(serialNumber) || f.SerialNumber == serialNumber),
                isPaging, pageFilter.Page, pageFilter.EntriesPerPage, pageFilter.SortDescending);

            // Unpaged results report everything as one page: 37 matches give page 1 with 37
            // entries per page, and Max keeps the size at 1 when nothing matches.
            int entriesPerPage = isPaging ? pageFilter.EntriesPerPage : System.Math.Max(count, 1);
            return Result<PagingList<AssetManagementVirtualLunsDTO>>.AsSuccess(
                new PagingList<AssetManagementVirtualLunsDTO>(items, count, isPaging ? pageFilter.Page : 1, entriesPerPage));
        }
    }
}
