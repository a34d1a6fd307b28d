/*
 * Reapplies the cvw_Tickets view through the alter-if-exists helper, as script 10252 also does,
 * but passes its own number 10255 to the helper.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
internal class ScriptMetho10255 : IScriptMethod
{
    public int ScriptNumber => 10255;
    public System.Version ApplicationVersion => new(2, 0, 26, 11);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Interfaces.BL.Result> ExecuteScript(DAOSession session)
    {
        var lstViews = new List<string>
        {
            "cvw_Tickets"
        };

        foreach (var strView in lstViews)
        {
            // The same helper and collection as 10252 are used, so only ScriptNumber differs
            // between the two calls.
            var resultView = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, strView);
            // Only Error stops the loop and is returned; other statuses end in the success below.
            if (resultView.Status == ResultStatus.Error)
            {
                return resultView;
            }
        }

        return Interfaces.BL.Result.AsSuccess();
    }
}
