/*
 * Maps installation history between DTOs and DeploymentInstallationHistory entities around
 * DeploymentInstallationHistoryBL, creating a new one on the shared session for each call, and
 * hands inputs on without null checks.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.DocuBoard;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment;
using Bradefen.Data.Lists;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.DAO;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard;

public class DeploymentInstallationHistoryWebServiceBL : BaseBL
{
    public DeploymentInstallationHistoryWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<IList<DeploymentInstallationHistoryDTO>> GetDeploymentInstallationHistoryByFilter(DeploymentInstallationHistoryFilter filter)
    {
        // The filter is passed on unchanged, and the entity list is mapped as a whole.
        var historyEntries = await new DeploymentInstallationHistoryBL(Session).GetDeploymentInstallationHistoryByFilter(filter);
        return ObjectMapper.Map<IList<DeploymentInstallationHistory>, IList<DeploymentInstallationHistoryDTO>>(historyEntries);
    }

    public async Task<DeploymentInstallationHistoryDTO> CreateDeploymentInstallationHistory(DeploymentInstallationHistoryDTO entry)
    {
        var entity = ObjectMapper.Map<DeploymentInstallationHistoryDTO, DeploymentInstallationHistory>(entry);
        var result = await new DeploymentInstallationHistoryBL(Session).CreateDeploymentInstallationHistory(entity);
        // The DTO returned is mapped from the entity the inner create returns, not from the input,
        // so values set during creation come back to the caller.
        return ObjectMapper.Map<DeploymentInstallationHistory, DeploymentInstallationHistoryDTO>(result);
    }
}
