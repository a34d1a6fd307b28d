using Bradefen.DAO;
using Bradefen.Data.Entities.Accounts;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Administration.Login;
using Bradefen.BusinessLogic.WebServices;
using Bradefen.Interfaces.AgentSidValidation;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.AgentSidValidation;

/// <summary>
/// Web rights of the Windows user an agent reports by its SID: the SID names a contact, the
/// contact's web accounts carry the rights.
/// </summary>
public class AgentSidValidationBL : BaseBL
{
    public AgentSidValidationBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The web rights of the web accounts of the contact with this SID, each once; an error when
    /// no SID is given or no contact has it.
    /// </summary>
    public async Task<Result<List<WebRightsDTO>>> GetBradefenWebRightsForCurrentWindowsUser(AgentSidValidationFilter filter)
    {
        if (string.IsNullOrWhiteSpace(filter?.SID))
            return Result<List<WebRightsDTO>>.AsError("No SID given.");

        var contacts = await Session.GetGenericDAO<AccountAddressContact>().GetEntityList(c => c.SID == filter.SID);
        if (contacts.Count == 0)
            return Result<List<WebRightsDTO>>.AsError("No contact has this SID.");

        var contactI3Ds = contacts.Select(c => c.I3D).ToList();
        var accounts = await Session.GetGenericDAO<WebAccount>().GetEntityList(a => a.AccountAddressContactI3D != null && contactI3Ds.Contains(a.AccountAddressContactI3D.Value));
        var rights = accounts.SelectMany(a => a.WebRights ?? new List<WebRights>()).GroupBy(r => r.I3D).Select(g => g.First());
        return Result<List<WebRightsDTO>>.AsSuccess(rights.Select(ObjectMapper.Map<WebRights, WebRightsDTO>).ToList());
    }
}
