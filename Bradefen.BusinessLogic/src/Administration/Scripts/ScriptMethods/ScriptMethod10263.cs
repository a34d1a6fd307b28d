/*
 * Applies the Invoices view and then InvoiceVersions through the alter-if-exists helper under
 * script number 10263, stopping at the first Error.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
internal class ScriptMethod10263 : IScriptMethod
{
    public int ScriptNumber => 10263;
    public System.Version ApplicationVersion => new(2, 0, 27, 4);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Interfaces.BL.Result> ExecuteScript(DAOSession session)
    {
        // Both names were also in the lists of scripts 10241 and 10247; here they are passed with
        // number 10263.
        var lstViews = new List<string>
        {
            "Invoices",
            "InvoiceVersions"
        };

        foreach (var strView in lstViews)
        {
            var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, strView);
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }
        }

        // Only reached when neither call returned Error.
        return Interfaces.BL.Result.AsSuccess();
    }
}
