/*
 * Applies the single view cvw_Tickets through the alter-if-exists helper under script number
 * 10252.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
internal class ScriptMetho10252 : IScriptMethod
{
    public int ScriptNumber => 10252;
    public System.Version ApplicationVersion => new(2, 0, 26, 9);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Interfaces.BL.Result> ExecuteScript(DAOSession session)
    {
        // Kept as a list so the same loop handles any number of views; an empty list would skip
        // straight to success.
        var lstViews = new List<string>
        {
            "cvw_Tickets"
        };

        foreach (var strView in lstViews)
        {
            var resultView = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, strView);
            // An Error result is returned unchanged; any other status is replaced by the fresh
            // success below.
            if (resultView.Status == ResultStatus.Error)
            {
                return resultView;
            }
        }

        return Interfaces.BL.Result.AsSuccess();
    }
}
