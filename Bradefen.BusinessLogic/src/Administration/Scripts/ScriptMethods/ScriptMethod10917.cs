/*
 * Declares database script 10917 for application version 2.0.2008.0 as a table-manipulation step
 * from SQLScriptCollection4; it overrides both GetScripts and GetViews.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10917 : BaseScriptMethod
{
    public override int ScriptNumber => 10917;
    public override Version ApplicationVersion => new(2, 0, 2008, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        // One script name, AddFilialI3DToHelpdesk, yielded lazily.
        yield return "AddFilialI3DToHelpdesk";
    }

    /// <summary>
    /// Alongside the script, this script also supplies one view name, cvw_Tickets, through a
    /// separate override.
    /// </summary>
    public override IEnumerable<string> GetViews()
    {
        yield return "cvw_Tickets";
    }
}
