using Bradefen.BusinessLogic.Monitoring.PermanentToken;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.PermanentToken;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.PermanentToken;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.PermanentToken;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.PermanentToken;

/// <summary>
/// The permanent login tokens of the monitoring agents for remote clients; the token itself is not handed out.
/// </summary>
public class PermanentLoginTokenWebServiceBL : BaseBL
{
    public PermanentLoginTokenWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<PermanentLoginTokenDTO>>> GetPermanentLoginTokens(PermanentLoginTokenFilter filter)
    {
        var tokens = await new PermanentLoginTokenBL(Session).GetPermanentLoginTokens(filter);
        return ObjectMapper.Map<Result<IList<PermanentLoginToken>>, Result<List<PermanentLoginTokenDTO>>>(tokens);
    }
}
