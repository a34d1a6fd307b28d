/*
 * Registers script step 10812 for version 2.0.2001 as table manipulation in the fourth SQL script
 * collection. GetScripts yields one script name.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10812 : BaseScriptMethod
{
    public override int ScriptNumber => 10812;

    public override Version ApplicationVersion => new(2, 0, 2001);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    /// <summary>
    ///     Returns all scripts related to the creation of tables
    /// </summary>
    /// <returns></returns>
    public override IEnumerable<string> GetScripts()
    {
        // This is the single entry; the iterator body runs only when the returned sequence is
        // enumerated.
        yield return "SetContractOriginFieldsNull";
    }
}
