using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.BusinessLogic.Helpers;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.TwoFactor;
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.BL;
using Bradefen.Office.Client;
using Bradefen.Office.Client.Data.Actions.Twinverify;
using Bradefen.Office.Client.Data.Actions.Twinverify.RequestHelperObjects;
using Bradefen.Office.Client.Licensing;
using TaldaLia.Bradefen.WebServices.Entities.TwoFactor;
using TaldaLia.Bradefen.WebServices.Entities.TwoFactor.DTOs;
using TaldaLia.Bradefen.WebServices.Entities.TwoFactor.Filter;

namespace Bradefen.BusinessLogic.WebServices.TwoFactor;

/// <summary>
/// The users activated for two-factor sign-in (Twinverify). Saving, deleting, resending the pin grid mail and enabling
/// push go to the vendor's office service through the office client first (identified by the installation's hardware
/// ids); the users are kept in ActivatedTwinverifyUser. The service's answer to a save carries nothing the tree
/// describes (an empty class), so a saved user's account and customer realms are stored empty.
/// </summary>
public class TwinverifyWebServiceBL : BaseBL
{
    public TwinverifyWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The users the filter selects: each list that is given restricts on the property of that name (UserSids on UserSid).
    /// </summary>
    public async Task<Result<List<ActivatedTwinverifyUserDTO>>> GetActivatedTwinverifyUsersByFilter(ActivatedTwinverifyUserFilter filter, LoggedInUser loggedInUser)
    {
        var users = await GetUsers(filter ?? new ActivatedTwinverifyUserFilter());
        return Result<List<ActivatedTwinverifyUserDTO>>.AsSuccess(users.Select(ToDTO).ToList());
    }

    /// <summary>
    /// Registers the users at the office service and stores them (a user is known by its UniqueId, kept as UserSid).
    /// </summary>
    public async Task<Result<List<ActivatedTwinverifyUserDTO>>> SaveOrUpdateTwinverifyUsers(List<TwinverifyUserSaveRequest> users, LoggedInUser loggedInUser)
    {
        users ??= new List<TwinverifyUserSaveRequest>();
        try
        {
            await OfficeClientHelper.CreateClientWithProxy().SaveTwinverifyUserData(new SaveTwinverifyUserWithSpecialRealmActionRequest(HardwareIds(),
                users.Select(u => new TwinverifyUserExtended(u.AccountName, u.FirstName, u.LastName, u.Mail, u.UniqueId, u.Upn, u.CustomerName, u.SpecialRealm)).ToList()));
        }
        catch (OfficeException ex)
        {
            return Result<List<ActivatedTwinverifyUserDTO>>.AsError(ex.Message);
        }

        var dao = Session.GetGenericDAO<ActivatedTwinverifyUser>();
        var saved = new List<ActivatedTwinverifyUserDTO>();
        foreach (var request in users)
        {
            var user = await dao.GetEntity(x => x.UserSid == request.UniqueId) ?? new ActivatedTwinverifyUser { UserSid = request.UniqueId };
            // The table (script 50793) holds no NULL in these columns: what is not known is stored empty.
            user.AccountName = request.AccountName;
            user.FirstName = request.FirstName ?? string.Empty;
            user.LastName = request.LastName ?? string.Empty;
            user.UPN = request.Upn ?? string.Empty;
            user.Email = request.Mail ?? string.Empty;
            user.CustomerI3D = request.CustomerI3D;
            user.SpecialRealm = request.SpecialRealm ?? string.Empty;
            user.AccountRealm ??= string.Empty;
            user.CustomerRealm ??= string.Empty;
            user.IsWorkgroupUser ??= false;
            user.IsPushEnabled ??= false;
            saved.Add(ToDTO(await dao.SaveOrUpdate(user)));
        }

        return Result<List<ActivatedTwinverifyUserDTO>>.AsSuccess(saved);
    }

    /// <summary>
    /// Deletes the filter's users at the office service and here those it answers as deleted (their unique ids); the
    /// count deleted here. A filter that names nothing is refused.
    /// </summary>
    public async Task<Result<long>> DeleteTwinverifyUsersByFilter(ActivatedTwinverifyUserFilter filter, LoggedInUser loggedInUser)
    {
        if (IsEmpty(filter))
            return Result<long>.AsError("Es wurde kein Filter angegeben.");

        var users = await GetUsers(filter);
        if (users.Count == 0)
            return Result<long>.AsSuccess(0);

        List<string> deletedIds;
        try
        {
            deletedIds = await OfficeClientHelper.CreateClientWithProxy().DeleteTwinverifyUserData(new DeleteTwinverifyUserDataActionRequest(users.Select(WithRealmNames).ToList()));
        }
        catch (OfficeException ex)
        {
            return Result<long>.AsError(ex.Message);
        }

        var deleted = users.Where(u => deletedIds?.Contains(u.UserSid) == true).ToList();
        await Session.GetGenericDAO<ActivatedTwinverifyUser>().Delete(deleted);
        return Result<long>.AsSuccess(deleted.Count);
    }

    /// <summary>
    /// Has the office service mail the filter's users their pin grid again. A filter that names nothing is refused.
    /// </summary>
    public async Task<Result> ResendTwinverifyPinGridMail(ActivatedTwinverifyUserFilter filter, LoggedInUser loggedInUser)
    {
        if (IsEmpty(filter))
            return Result.AsError("Es wurde kein Filter angegeben.");

        var users = await GetUsers(filter);
        try
        {
            await OfficeClientHelper.CreateClientWithProxy().ResendTwinverifyPinGridMail(new ResendTwinverifyPinGridMailUserDataActionRequest(users.Select(WithRealmNames).ToList()));
        }
        catch (OfficeException ex)
        {
            return Result.AsError(ex.Message);
        }

        return Result.AsSuccess();
    }

    /// <summary>
    /// Enables push for the stored users with these I3Ds at the office service and marks them; the users as stored.
    /// </summary>
    public async Task<Result<List<ActivatedTwinverifyUserDTO>>> EnablePushForTwinverifyUser(List<ActivatedTwinverifyUserDTO> users, LoggedInUser loggedInUser)
    {
        var stored = await GetUsers(new ActivatedTwinverifyUserFilter { I3Ds = (users ?? new List<ActivatedTwinverifyUserDTO>()).Select(u => u.I3D).ToList() });
        if (stored.Count == 0)
            return Result<List<ActivatedTwinverifyUserDTO>>.AsSuccess(new List<ActivatedTwinverifyUserDTO>());

        try
        {
            await OfficeClientHelper.CreateClientWithProxy().ActivatePushForTwinverifyUser(new ActivatePushForTwinverifyUserActionRequest(stored.Select(WithRealmNames).ToList()));
        }
        catch (OfficeException ex)
        {
            return Result<List<ActivatedTwinverifyUserDTO>>.AsError(ex.Message);
        }

        var dao = Session.GetGenericDAO<ActivatedTwinverifyUser>();
        var saved = new List<ActivatedTwinverifyUserDTO>();
        foreach (var user in stored)
        {
            user.IsPushEnabled = true;
            saved.Add(ToDTO(await dao.SaveOrUpdate(user)));
        }

        return Result<List<ActivatedTwinverifyUserDTO>>.AsSuccess(saved);
    }

    /// <summary>
    /// Stores whether (and by whom) the MSP takes part, in setting TwinverifyMspParticipation (the flag as its number, the
    /// user as its text).
    /// </summary>
    public async Task<Result> SaveTwinverifyMspParticipation(TwinverifyMspParticipationDTO participation, LoggedInUser loggedInUser)
    {
        if (participation == null)
            return Result.AsError("Keine Teilnahme angegeben.");

        var settings = await new AppSettingsBL(Session).GetSettingsForUpdate(ApplicationSettingID.TwinverifyMspParticipation);
        settings.UpdateBool(ApplicationSettingID.TwinverifyMspParticipation, participation.IsParticipating);
        settings.UpdateString(ApplicationSettingID.TwinverifyMspParticipation, participation.User);
        await settings.SaveSettings();
        return Result.AsSuccess();
    }

    public async Task<TwinverifyMspParticipationDTO> GetTwinverifyMspParticipationSetting()
    {
        var settings = await new AppSettingsBL(Session).GetSettings(ApplicationSettingID.TwinverifyMspParticipation);
        return new TwinverifyMspParticipationDTO
        {
            IsParticipating = settings.GetBool(ApplicationSettingID.TwinverifyMspParticipation),
            User = settings.GetString(ApplicationSettingID.TwinverifyMspParticipation)
        };
    }

    private async Task<IList<ActivatedTwinverifyUser>> GetUsers(ActivatedTwinverifyUserFilter filter)
    {
        return await Session.GetGenericDAO<ActivatedTwinverifyUser>().GetList(x =>
            (filter.I3Ds == null || filter.I3Ds.Count == 0 || filter.I3Ds.Contains(x.I3D)) &&
            (filter.UserSids == null || filter.UserSids.Count == 0 || filter.UserSids.Contains(x.UserSid)) &&
            (filter.CustomerI3Ds == null || filter.CustomerI3Ds.Count == 0 || filter.CustomerI3Ds.Contains(x.CustomerI3D)));
    }

    private static bool IsEmpty(ActivatedTwinverifyUserFilter filter)
    {
        return filter == null || !(filter.I3Ds?.Count > 0 || filter.UserSids?.Count > 0 || filter.CustomerI3Ds?.Count > 0);
    }

    private static List<string> HardwareIds() => HardwareIdGenerator.GetAllHardwareIds().Select(x => x.ToString()).ToList();

    private static TwinverifyUserWithRealmNames WithRealmNames(ActivatedTwinverifyUser user)
    {
        return new TwinverifyUserWithRealmNames(user.UserSid, user.AccountName, user.FirstName, user.LastName, user.AccountRealm, user.CustomerRealm, user.SpecialRealm);
    }

    private static ActivatedTwinverifyUserDTO ToDTO(ActivatedTwinverifyUser user) => ObjectMapper.Map<ActivatedTwinverifyUser, ActivatedTwinverifyUserDTO>(user);
}
