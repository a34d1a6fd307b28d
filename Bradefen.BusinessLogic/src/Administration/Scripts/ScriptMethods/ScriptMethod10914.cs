/*
 * Declares database script 10914 for application version 2.0.2008.0 from SQLScriptCollection4;
 * GetScripts yields one script name.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10914 : BaseScriptMethod
{
    public override int ScriptNumber => 10914;
    public override Version ApplicationVersion => new(2, 0, 2008, 0);
    /// <summary>
    /// It is the only script in this group marked SystemData rather than TableManipulation.
    /// </summary>
    public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        yield return "CreateRightReportserver";
    }
}
