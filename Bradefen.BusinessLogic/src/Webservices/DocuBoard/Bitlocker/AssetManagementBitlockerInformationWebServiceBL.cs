/*
 * Two services handle BitLocker volume records and their key protectors, and both build filters
 * where each non-empty list narrows the match and a null or empty list means no restriction.
 * Reading volumes loads their key protectors in a second query and attaches them to the DTOs; for
 * a web account login it keeps only that account's customer's volumes. Recovery passwords are
 * encrypted in a separate call, which saves key protectors alone and leaves the volumes untouched.
 * Deletes refuse a filter with no list set, and deleting volumes removes their key protectors
 * first.
 */
using System.Linq.Expressions;
using Bradefen.Common.TextCoding;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.Bitlocker;
using Bradefen.Interfaces.Bitlocker;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Bitlocker;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.Bitlocker;

/// <summary>
/// The BitLocker volumes the inventory reported, with their key protectors.
/// </summary>
public class AssetManagementBitlockerInformationWebServiceBL : BaseBL
{
    public AssetManagementBitlockerInformationWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The volumes matching every list the filter sets, each with its key protectors; a web account gets only those of
    /// its own customer.
    /// </summary>
    public async Task<List<AssetManagementBitlockerInformationDTO>> GetBitlockerInformationsByFilter(AssetManagementBitlockerInformationFilter filter, LoggedInUser user)
    {
        // A null filter becomes one with no lists, which matches every volume.
        var where = CreateFilterExpression(filter ?? new AssetManagementBitlockerInformationFilter());
        var informations = await Session.GetGenericDAO<AssetManagementBitlockerInformation>().GetList(where);
        if (user is { IsWebAccountLogin: true })
        {
            // The customer limit is applied in memory after the filtered load, so a web account
            // whose customer owns none of the matched volumes gets an empty list.
            informations = informations.Where(i => i.CustomerI3D == user.WebAccount.CustomerI3D).ToList();
        }

        var result = ObjectMapper.Map<IList<AssetManagementBitlockerInformation>, List<AssetManagementBitlockerInformationDTO>>(informations);
        var i3Ds = result.Select(i => i.I3D).ToList();
        // All key protectors of the returned volumes come in one query, grouped by volume key.
        // Indexing the lookup with a key that has no protectors yields an empty sequence, so such
        // a volume gets an empty list, not null.
        var keyProtectors = (await Session.GetGenericDAO<AssetManagementBitlockerInformationKeyProtector>()
            .GetList(k => i3Ds.Contains(k.AssetManagementBitlockerInformationI3D))).ToLookup(k => k.AssetManagementBitlockerInformationI3D);
        foreach (var information in result)
        {
            information.KeyProtectors = keyProtectors[information.I3D]
                .Select(ObjectMapper.Map<AssetManagementBitlockerInformationKeyProtector, AssetManagementBitlockerInformationKeyProtectorDTO>).ToList();
        }

        return result;
    }

    public async Task<List<AssetManagementBitlockerInformationDTO>> SaveOrUpdateBitlockerInformations(List<AssetManagementBitlockerInformationDTO> informations)
    {
        var dao = Session.GetGenericDAO<AssetManagementBitlockerInformation>();
        var saved = new List<AssetManagementBitlockerInformationDTO>();
        // A null list saves nothing and returns an empty list. Each DTO is mapped, saved on its
        // own and mapped back from the stored entity, so the result follows input order and
        // carries the stored keys.
        foreach (var information in informations ?? new List<AssetManagementBitlockerInformationDTO>())
        {
            var entity = await dao.SaveOrUpdate(ObjectMapper.Map<AssetManagementBitlockerInformationDTO, AssetManagementBitlockerInformation>(information));
            saved.Add(ObjectMapper.Map<AssetManagementBitlockerInformation, AssetManagementBitlockerInformationDTO>(entity));
        }

        return saved;
    }

    /// <summary>
    /// Encrypts the recovery passwords of the volumes' key protectors with the program's AES logic and stores them.
    /// </summary>
    public async Task<List<AssetManagementBitlockerInformationDTO>> EncryptBitlockerInformationRecoveryKeys(List<AssetManagementBitlockerInformationDTO> informations)
    {
        var crypto = new AESCryptoLogic();
        var dao = Session.GetGenericDAO<AssetManagementBitlockerInformationKeyProtector>();
        // The key protectors of all volumes are walked as one sequence; a null volume list or a
        // null protector list adds none.
        foreach (var keyProtector in (informations ?? new List<AssetManagementBitlockerInformationDTO>()).SelectMany(i => i.KeyProtectors ?? new List<AssetManagementBitlockerInformationKeyProtectorDTO>()))
        {
            // A null or empty password is left as it is, but the protector is still saved.
            if (!string.IsNullOrEmpty(keyProtector.RecoveryPassword))
            {
                // The DTO is changed in place, so both the list the caller passed in and the
                // returned list hold the encrypted text.
                keyProtector.RecoveryPassword = crypto.EncryptText(keyProtector.RecoveryPassword);
            }
            // The stored key is written back to the DTO so that a new protector's key reaches the
            // caller.
            keyProtector.I3D = (await dao.SaveOrUpdate(ObjectMapper.Map<AssetManagementBitlockerInformationKeyProtectorDTO, AssetManagementBitlockerInformationKeyProtector>(keyProtector))).I3D;
        }

        // The same list is returned, and it is null when null was passed.
        return informations;
    }

    /// <summary>
    /// Deletes the volumes matching the filter with their key protectors; a filter that sets no list is refused.
    /// </summary>
    public async Task<Result> DeleteBitlockerInformationsByFilter(AssetManagementBitlockerInformationFilter filter)
    {
        if (filter == null || (filter.I3Ds is not { Count: > 0 } && filter.CustomerI3Ds is not { Count: > 0 } && filter.DeviceI3Ds is not { Count: > 0 }))
        {
            return Result.AsError("No BitLocker information selected to delete.");
        }

        // The volume keys are fixed before either delete runs. The protectors of exactly those
        // volumes go first and then the volumes, so no protector is left pointing at a removed
        // volume.
        var i3Ds = (await Session.GetGenericDAO<AssetManagementBitlockerInformation>().GetList(CreateFilterExpression(filter))).Select(i => i.I3D).ToList();
        await Session.GetGenericDAO<AssetManagementBitlockerInformationKeyProtector>().Delete(k => i3Ds.Contains(k.AssetManagementBitlockerInformationI3D));
        await Session.GetGenericDAO<AssetManagementBitlockerInformation>().Delete(i => i3Ds.Contains(i.I3D));
        return Result.AsSuccess();
    }

    private static Expression<Func<AssetManagementBitlockerInformation, bool>> CreateFilterExpression(AssetManagementBitlockerInformationFilter filter)
    {
        var i3Ds = filter.I3Ds is { Count: > 0 } ? filter.I3Ds : null;
        var customerI3Ds = filter.CustomerI3Ds is { Count: > 0 } ? filter.CustomerI3Ds : null;
        var deviceI3Ds = filter.DeviceI3Ds is { Count: > 0 } ? filter.DeviceI3Ds : null;
        // Set lists are combined with AND, and an empty list counts as unset. For example,
        // CustomerI3Ds [3] with DeviceI3Ds [7, 8] matches the volumes of customer 3 on device 7 or
        // 8.
        return i => (i3Ds == null || i3Ds.Contains(i.I3D))
                    && (customerI3Ds == null || customerI3Ds.Contains(i.CustomerI3D))
                    && (deviceI3Ds == null || deviceI3Ds.Contains(i.DeviceI3D));
    }
}

/// <summary>
/// The key protectors of the BitLocker volumes.
/// </summary>
public class AssetManagementBitlockerInformationKeyProtectorWebServiceBL : BaseBL
{
    public AssetManagementBitlockerInformationKeyProtectorWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<AssetManagementBitlockerInformationKeyProtectorDTO>> GetBitlockerInformationKeyProtectorsByFilter(AssetManagementBitlockerInformationKeyProtectorFilter filter)
    {
        // A null filter matches every key protector.
        var keyProtectors = await Session.GetGenericDAO<AssetManagementBitlockerInformationKeyProtector>()
            .GetList(CreateFilterExpression(filter ?? new AssetManagementBitlockerInformationKeyProtectorFilter()));
        return ObjectMapper.Map<IList<AssetManagementBitlockerInformationKeyProtector>, List<AssetManagementBitlockerInformationKeyProtectorDTO>>(keyProtectors);
    }

    public async Task<List<AssetManagementBitlockerInformationKeyProtectorDTO>> SaveOrUpdateBitlockerInformationKeyProtectors(List<AssetManagementBitlockerInformationKeyProtectorDTO> keyProtectors)
    {
        var dao = Session.GetGenericDAO<AssetManagementBitlockerInformationKeyProtector>();
        var saved = new List<AssetManagementBitlockerInformationKeyProtectorDTO>();
        // As with the volumes, a null list gives an empty result and each protector is saved on
        // its own; no password is encrypted here.
        foreach (var keyProtector in keyProtectors ?? new List<AssetManagementBitlockerInformationKeyProtectorDTO>())
        {
            var entity = await dao.SaveOrUpdate(ObjectMapper.Map<AssetManagementBitlockerInformationKeyProtectorDTO, AssetManagementBitlockerInformationKeyProtector>(keyProtector));
            saved.Add(ObjectMapper.Map<AssetManagementBitlockerInformationKeyProtector, AssetManagementBitlockerInformationKeyProtectorDTO>(entity));
        }

        return saved;
    }

    /// <summary>
    /// Deletes the key protectors matching the filter; a filter that sets no list is refused.
    /// </summary>
    public async Task<Result> DeleteBitlockerInformationKeyProtectorsByFilter(AssetManagementBitlockerInformationKeyProtectorFilter filter)
    {
        // Without I3Ds or volume keys the filter would match every key protector, so it is
        // refused.
        if (filter == null || (filter.I3Ds is not { Count: > 0 } && filter.AssetManagementBitlockerInformationI3Ds is not { Count: > 0 }))
        {
            return Result.AsError("No BitLocker key protector selected to delete.");
        }

        await Session.GetGenericDAO<AssetManagementBitlockerInformationKeyProtector>().Delete(CreateFilterExpression(filter));
        return Result.AsSuccess();
    }

    private static Expression<Func<AssetManagementBitlockerInformationKeyProtector, bool>> CreateFilterExpression(AssetManagementBitlockerInformationKeyProtectorFilter filter)
    {
        var i3Ds = filter.I3Ds is { Count: > 0 } ? filter.I3Ds : null;
        var informationI3Ds = filter.AssetManagementBitlockerInformationI3Ds is { Count: > 0 } ? filter.AssetManagementBitlockerInformationI3Ds : null;
        // When both lists are set, a protector must have one of the keys and also belong to one of
        // the volumes.
        return k => (i3Ds == null || i3Ds.Contains(k.I3D))
                    && (informationI3Ds == null || informationI3Ds.Contains(k.AssetManagementBitlockerInformationI3D));
    }
}
