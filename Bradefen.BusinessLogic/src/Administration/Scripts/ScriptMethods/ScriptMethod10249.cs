/*
 * Runs three column statements from the second script collection, then applies the Orders and
 * OrderVersions views through the alter-if-exists helper, all under script number 10249; the first
 * Error anywhere stops everything after it.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
internal class ScriptMethod10249 : IScriptMethod
{
    public int ScriptNumber => 10249;
    public System.Version ApplicationVersion => new(2, 0, 26, 6);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Interfaces.BL.Result> ExecuteScript(DAOSession session)
    {
        // The update statement sits between adding the column to AngKopf and to AngKopfVersions,
        // so it runs after the first column step has succeeded.
        var lstFunctions = new List<string>
        {
            "AddCreateHelpdesksColumnToAngKopfTable",
            "UpdateCreateHelpdesksColumn",
            "AddCreateHelpdesksColumnToAngKopfVersionsTable"
        };

        foreach (var strFunction in lstFunctions)
        {
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, strFunction);

            if (result.Status == ResultStatus.Error)
            {
                return result;
            }
        }

        // The views are reached only after all three statements returned a non-Error status.
        var lstViews = new List<string>
        {
            "Orders",
            "OrderVersions"
        };

        foreach (var strView in lstViews)
        {
            var resultView = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, strView);
            // An Error from either view is returned unchanged.
            if (resultView.Status == ResultStatus.Error)
            {
                return resultView;
            }
        }

        return Interfaces.BL.Result.AsSuccess();
    }
}
