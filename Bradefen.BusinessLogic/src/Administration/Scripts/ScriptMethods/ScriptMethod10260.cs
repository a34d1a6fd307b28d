/*
 * Runs the FixAccountAddressGeoInfoColumn statement, then applies the cfn_Geography_GetPoint
 * scalar function through the alter-if-exists helper, both under script number 10260.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
internal class ScriptMethod10260 : IScriptMethod
{
    public int ScriptNumber => 10260;
    public System.Version ApplicationVersion => new(2, 0, 27, 2);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Interfaces.BL.Result> ExecuteScript(DAOSession session)
    {
        var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "FixAccountAddressGeoInfoColumn");

        // The function is reached only if the statement did not return Error.
        if (result.Status == ResultStatus.Error)
        {
            return result;
        }

        // Passes ScriptSpecialObjects.ScalarFunction rather than View; the function call's result
        // is returned unchanged.
        result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.ScalarFunction, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "cfn_Geography_GetPoint");
        return result;
    }
}
