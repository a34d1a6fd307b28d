/*
 * Refreshes every number group through NumberGroupBL on the given session, then returns a success
 * result rather than yielding SQL.
 */
using Bradefen.BusinessLogic.Administration.Company;
using Bradefen.DAO;
using Newtonsoft.Json;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.RecurringScriptMethods;

public class FixMissingNumberGroups : IRecurringScriptMethod
{
    public Result ExecuteScript(DAOSession session)
    {
       new NumberGroupBL(session).RefreshAllNumberGroups();
       return Result.AsSuccess();
    }
}
