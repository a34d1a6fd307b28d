/*
 * Lets remote clients read, save and delete virtual machine hosts as DTOs. Reads use the generic
 * base helpers directly. Save and delete create an AssetManagementVMHostBL on the same session and
 * hand the work to it, with the save mapping the DTO to an entity before the call and the result
 * back to a DTO after it.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Monitoring.NAble.Asset;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads, saves and deletes the virtual machine hosts for remote clients; saves and deletes go through
    /// <see cref="AssetManagementVMHostBL"/> (customer required, machines deleted with their host).
    /// </summary>
    public class AssetManagementVMHostWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementVMHost, AssetManagementVMHostDTO>
    {
        public AssetManagementVMHostWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementVMHostDTO>> GetAllAssetManagementVMHosts() => GetDTOList();

        public Task<List<AssetManagementVMHostDTO>> GetAllAssetManagementVMHostByCustomer(int customerI3D) => GetDTOList(f => f.CustomerI3D == customerI3D);

        public async Task<Result<AssetManagementVMHostDTO>> SaveAssetManagementVMHost(AssetManagementVMHostDTO dto)
        {
            // A null DTO yields an error result instead of reaching the mapper.
            if (dto == null)
            {
                return Result<AssetManagementVMHostDTO>.AsError("Nothing to save.");
            }

            // A null return from the host BL becomes the missing-customer error. Otherwise the
            // host the BL returned, not the input, is mapped back to a DTO.
            var saved = await new AssetManagementVMHostBL(Session).SaveAssetManagementVMHost(ObjectMapper.Map<AssetManagementVMHostDTO, AssetManagementVMHost>(dto), true);
            return saved == null
                ? Result<AssetManagementVMHostDTO>.AsError("A VM host needs a customer.")
                : Result<AssetManagementVMHostDTO>.AsSuccess(ObjectMapper.Map<AssetManagementVMHost, AssetManagementVMHostDTO>(saved));
        }

        public Task<Result> DeleteAssetManagementVMHostById(int i3D) => new AssetManagementVMHostBL(Session).DeleteAssetManagementVMHostById(i3D);
    }
}
