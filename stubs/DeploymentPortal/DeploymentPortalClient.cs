// Plain stand-in for the client of the deployment portal (the outside server that publishes the deployable packages and
// their versions). Neither that client nor the portal is part of this program. Only the member the server's code calls:
// it answers that no deployment portal is reachable. Nothing is sent and no data is made up.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard;

namespace Bradefen.BusinessLogic.DocuBoard;

public class DeploymentPortalClient
{
    /// <summary>
    /// The portal's packages (with their versions, each carrying its portal key) changed after the given date.
    /// </summary>
    public Task<IList<DeployablePackageDTO>> GetPackages(DateTime changedAfter)
        => throw new HttpRequestException("No deployment portal is reachable (the deployment portal client is not part of this program).");
}
