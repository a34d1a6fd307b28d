/*
 * Script step 10482 yields one table manipulation script name for application version 2.0.35.1.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

class ScriptMethod10482 : BaseScriptMethod
{
    public override int ScriptNumber => 10482;
    /// <summary>
    /// Same version as step 10480; both use the third SQL script collection.
    /// </summary>
    public override System.Version ApplicationVersion => new(2, 0, 35, 1);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

    public override IEnumerable<string> GetScripts()
    {
        yield return "CreateTableEmployeeUserSettings";
    }
}
