/*
 * Script step 10483 yields one script name for application version 2.0.1805.1 in the third SQL
 * script collection.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

class ScriptMethod10483 : BaseScriptMethod
{
    public override int ScriptNumber => 10483;
    /// <summary>
    /// The build component jumps to 1805, so this version compares higher than every 2.0.35.x
    /// version here.
    /// </summary>
    public override System.Version ApplicationVersion => new(2, 0, 1805, 1);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

    public override IEnumerable<string> GetScripts()
    {
        yield return "FixWebaccountTypeI3D";
    }
}
