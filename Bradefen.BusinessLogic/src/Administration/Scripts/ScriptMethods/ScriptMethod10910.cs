/*
 * Declares database script 10910 for application version 2.0.2007.0 as a table-manipulation step
 * from SQLScriptCollection4; GetScripts yields one name.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10910 : BaseScriptMethod
{
    public override int ScriptNumber => 10910;
    public override Version ApplicationVersion => new(2, 0, 2007, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        // The only name yielded is CreateTableAssetManagementADSystemUserExclusion, produced
        // lazily on enumeration.
        yield return "CreateTableAssetManagementADSystemUserExclusion";
    }
}
