/*
 * Declares script 10600 for application version 2.0.1809.28 as a table-manipulation step whose SQL
 * is taken from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10600 : BaseScriptMethod
{
    public override int ScriptNumber => 10600;
    public override Version ApplicationVersion => new Version(2, 0, 1809, 28);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// One script name is yielded and no views or triggers are listed.
    /// </summary>
    public override IEnumerable<string> GetScripts()
    {
        yield return "AddSignatureAndDataSoureMailingType";
    }
}
