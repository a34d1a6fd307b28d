// Stand-in for the client of the separate bradefen Web-Service (a server program whose protocol is not in this code):
// the class through which the server asked that program (address setting BradefenWebServiceUrl) for its customers,
// account devices and helpdesks. Only the members the server's code calls; each one throws, since that program and its
// protocol are not part of this one. No data is made up here.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using TaldaLia.Bradefen.WebServices.Entities.RiverDivo;
using TaldaLia.Bradefen.WebServices.Interface.RiverDivo;

namespace Bradefen.BusinessLogic.RiverDivo;

public class BradefenConnectionBL : BaseBL
{
    private const string NotPartOfThisProgram = "The bradefen Web-Service client is not part of this program.";

    public BradefenConnectionBL(DAOSession session) : base(session)
    {
    }

    public Task<List<BradefenConnectionCustomerDTO>> GetAllCustomersForSync(DateTime changedSince)
        => throw new NotSupportedException(NotPartOfThisProgram);

    public Task<List<AccountDeviceDTO>> GetAccountDevices(GetAccountDeviceRequest request)
        => throw new NotSupportedException(NotPartOfThisProgram);

    public Task SaveAccountDevices(IEnumerable<AccountDeviceDTO> devices)
        => throw new NotSupportedException(NotPartOfThisProgram);

    public Task<List<BradefenConnectionHelpdeskTypeDTO>> GetHelpdeskTypes(BradefenConnectionHelpdeskTypeFilter filter)
        => throw new NotSupportedException(NotPartOfThisProgram);

    public Task<List<BradefenConnectionHelpdeskCategoryDTO>> GetActiveHelpdeskCategories()
        => throw new NotSupportedException(NotPartOfThisProgram);

    public Task<List<BradefenConnectionHelpdeskStatusDTO>> GetHelpdesksStates()
        => throw new NotSupportedException(NotPartOfThisProgram);

    public Task<List<BradefenConnectionHelpdeskPrioritiesDTO>> GetActiveHelpdeskPriorities()
        => throw new NotSupportedException(NotPartOfThisProgram);

    public Task<BradefenConnectionHelpdeskSettingsDTO> GetHelpdeskSettings()
        => throw new NotSupportedException(NotPartOfThisProgram);

    public Task<BradefenConnectionHelpdeskDTO> GetHelpdeskByI3D(int helpdeskI3D)
        => throw new NotSupportedException(NotPartOfThisProgram);

    public Task<int> CreateHelpdeskRequest(BradefenConnectionCreateHelpdeskRequestDTO request, LoggedInUser user)
        => throw new NotSupportedException(NotPartOfThisProgram);

    public Task CloseHelpdeskIfUnedited(int helpdeskI3D, int openStateI3D, LoggedInUser user)
        => throw new NotSupportedException(NotPartOfThisProgram);

    public Task UpdateHelpdesk(BradefenConnectionUpdateHelpdeskRequest request)
        => throw new NotSupportedException(NotPartOfThisProgram);
}
