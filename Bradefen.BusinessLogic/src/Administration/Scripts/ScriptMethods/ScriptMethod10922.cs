/*
 * Declares database script 10922 for application version 2.0.2008.0 as a table-manipulation step
 * from SQLScriptCollection4; GetScripts yields two names.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10922 : BaseScriptMethod
{
    public override int ScriptNumber => 10922;
    public override Version ApplicationVersion => new(2, 0, 2008, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        // The show right is yielded before the create right, and the sequence keeps that order on
        // every enumeration.
        yield return "AddRightShowHelpdeskOnlyOwnBranch";
        yield return "AddRightCreateHelpdeskOnlyOwnBranch";
    }
}
