/*
 * Declares script 10602 for application version 2.0.1809.32 as a table-manipulation step from
 * SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10602 : BaseScriptMethod
{
    public override int ScriptNumber => 10602;
    public override Version ApplicationVersion => new Version(2, 0, 1809, 32);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// Yields one script name and no views or triggers, so the list has a single entry.
    /// </summary>
    public override IEnumerable<string> GetScripts()
    {
        yield return "CreateCustomerToBranches";
    }
}
