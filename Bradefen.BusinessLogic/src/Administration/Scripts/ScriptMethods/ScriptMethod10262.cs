/*
 * Applies the OrderItems view and then OrderItemVersions through the alter-if-exists helper under
 * script number 10262, stopping at the first Error.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
internal class ScriptMethod10262 : IScriptMethod
{
    public int ScriptNumber => 10262;
    public System.Version ApplicationVersion => new(2, 0, 27, 4);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Interfaces.BL.Result> ExecuteScript(DAOSession session)
    {
        var lstViews = new List<string>
        {
            "OrderItems",
            "OrderItemVersions"
        };

        foreach (var strView in lstViews)
        {
            // Each call passes the same view kind, collection and number, so only the name changes
            // between iterations.
            var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, strView);
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }
        }

        // Non-Error statuses from both calls are discarded in favour of a new success.
        return Interfaces.BL.Result.AsSuccess();
    }
}
