/*
 * Runs the one statement named CreateTableArticleUnit from the second script collection under
 * script number 10253 and returns its result unchanged.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
internal class ScriptMetho10253 : IScriptMethod
{
    public int ScriptNumber => 10253;
    /// <summary>
    /// A new Version object is built on every read of this property.
    /// </summary>
    public System.Version ApplicationVersion => new(2, 0, 27, 0);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Interfaces.BL.Result> ExecuteScript(DAOSession session)
    {
        return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "CreateTableArticleUnit");
    }
}
