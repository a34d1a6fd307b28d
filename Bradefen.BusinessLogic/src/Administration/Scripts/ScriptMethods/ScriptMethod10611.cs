/*
 * Declares script 10611 for application version 2.0.1809.41, a table-manipulation step whose SQL
 * comes from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10611 : BaseScriptMethod
{
    public override int ScriptNumber => 10611;
    public override Version ApplicationVersion => new Version(2, 0, 1809, 41);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// Only one script name is yielded, with no views or triggers alongside it.
    /// </summary>
    public override IEnumerable<string> GetScripts()
    {
        yield return "AddHelpdeskClosingDontNotifyCustomer";
    }
}
