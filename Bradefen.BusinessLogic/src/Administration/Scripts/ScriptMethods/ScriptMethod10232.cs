/*
 * Passes two view names, ContractListItems then cvw_ContractHead, to
 * ScriptHelpers.CreateSpecialObjectAlterIfExists as ScriptSpecialObjects.View. Both calls use
 * SQLScriptCollection2 and script number 10232.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10232 : IScriptMethod
{
    public int ScriptNumber => 10232;

    public Version ApplicationVersion => new(2, 0, 26, 0);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;


    public async Task<Result> ExecuteScript(DAOSession session)
    {
        string[] viewNames =
        [
            "ContractListItems",
            "cvw_ContractHead"
        ];
        foreach (var viewName in viewNames)
        {
            Result<int> sqlExecResult =
                await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                    ScriptCollectionSource.SQLScriptCollection2,
                    ScriptNumber, viewName);
            // An Error on ContractListItems returns immediately and cvw_ContractHead is never
            // processed; a fresh success is reported only when neither call returned Error.
            if (sqlExecResult.Status == ResultStatus.Error)
            {
                return sqlExecResult;
            }
        }

        return Result.AsSuccess();
    }
}
