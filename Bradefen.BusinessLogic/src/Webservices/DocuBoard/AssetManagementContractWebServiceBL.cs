/*
 * Reads a customer's contracts with their items, saves a contract while replacing its items, and
 * deletes a contract with its items. Items are separate rows linked by ContractI3D, so each write
 * handles the contract and its items in turn.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Contracts;
using Bradefen.Data.WebServices.Monitoring.Contracts;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard;

/// <summary>
/// The customers' contracts with the objects they cover.
/// </summary>
public class AssetManagementContractWebServiceBL : BaseBL
{
    public AssetManagementContractWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<AssetManagementContractDTO>>> GetContractsFromCustomer(int customerI3D)
    {
        var contracts = await Session.GetGenericDAO<AssetManagementContract>().GetList(c => c.CustomerI3D == customerI3D);
        var i3Ds = contracts.Select(c => c.I3D).ToList();
        // One query loads the items of all the contracts at once, and the lookup groups them by
        // contract; a contract with no items gets an empty group.
        var items = (await Session.GetGenericDAO<AssetManagementContractToItem>().GetList(i => i3Ds.Contains(i.ContractI3D))).ToLookup(i => i.ContractI3D);
        var result = ObjectMapper.Map<IList<AssetManagementContract>, List<AssetManagementContractDTO>>(contracts);
        foreach (var contract in result)
        {
            // The lookup yields an empty sequence for a missing key, so Items becomes an empty
            // list rather than null.
            contract.Items = items[contract.I3D].Select(ObjectMapper.Map<AssetManagementContractToItem, AssetManagementContractToItemDTO>).ToList();
        }

        return Result<List<AssetManagementContractDTO>>.AsSuccess(result);
    }

    /// <summary>
    /// Saves the contract (a new one when its I3D is 0) and replaces its items by the DTO's.
    /// </summary>
    public async Task<Result<AssetManagementContractDTO>> SaveOrUpdateContract(AssetManagementContractDTO contract)
    {
        if (contract == null)
        {
            return Result<AssetManagementContractDTO>.AsError("Nothing to save.");
        }

        var dao = Session.GetGenericDAO<AssetManagementContract>();
        // If the I3D is above zero but nothing is stored under it, stored is null and the DTO is
        // mapped to a new entity.
        var stored = contract.I3D > 0 ? await dao.GetById(contract.I3D) : null;
        var saved = await dao.SaveOrUpdate(stored != null ? ObjectMapper.Map(contract, stored) : ObjectMapper.Map<AssetManagementContractDTO, AssetManagementContract>(contract));

        var itemDAO = Session.GetGenericDAO<AssetManagementContractToItem>();
        // The stored items are deleted first, so the DTO's list fully replaces them. For example,
        // stored A and B with DTO items B and C leave B and C as new rows. A null Items list
        // leaves the contract with none.
        await itemDAO.Delete(i => i.ContractI3D == saved.I3D);
        var items = new List<AssetManagementContractToItemDTO>();
        foreach (var item in contract.Items ?? new List<AssetManagementContractToItemDTO>())
        {
            // Only the contract key, object key and object kind are copied, so each item is saved
            // as a new row.
            var entity = await itemDAO.SaveOrUpdate(new AssetManagementContractToItem { ContractI3D = saved.I3D, ObjectI3D = item.ObjectI3D, ObjectKind = item.ObjectKind });
            items.Add(ObjectMapper.Map<AssetManagementContractToItem, AssetManagementContractToItemDTO>(entity));
        }

        var result = ObjectMapper.Map<AssetManagementContract, AssetManagementContractDTO>(saved);
        result.Items = items;
        return Result<AssetManagementContractDTO>.AsSuccess(result);
    }

    /// <summary>
    /// Deletes the contract with its items; true when there was one.
    /// </summary>
    public async Task<Result<bool>> DeleteContract(int i3d)
    {
        // Items go first, so no item is left pointing at a deleted contract.
        await Session.GetGenericDAO<AssetManagementContractToItem>().Delete(i => i.ContractI3D == i3d);
        var count = await Session.GetGenericDAO<AssetManagementContract>().Delete(c => c.I3D == i3d);
        return Result<bool>.AsSuccess(count > 0);
    }
}
