/*
 * Declares database script 10885, which targets application version 2.0.2005.0, is a
 * table-manipulation step and draws from SQLScriptCollection4; it hands its base class one script
 * name.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10885 : BaseScriptMethod
{
    public override int ScriptNumber => 10885;
    public override Version ApplicationVersion => new(2, 0, 2005, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    /// <summary>
    /// An iterator method: the name is produced lazily each time the sequence is enumerated.
    /// </summary>
    public override IEnumerable<string> GetScripts()
    {
        yield return "FixMailTemplates";
    }
}
