/*
 * Declares database script 10901 for application version 2.0.2007.0 as a table-manipulation step
 * from SQLScriptCollection4; GetScripts yields two names.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10901 : BaseScriptMethod
{
    public override int ScriptNumber => 10901;
    public override Version ApplicationVersion => new(2, 0, 2007, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        // The TaskManagementAction extension is yielded before the TaskManagementRecurrence
        // extension, and enumeration keeps that order.
        yield return "ExtendTaskManagementAction";
        yield return "ExtendTaskManagementRecurrence";
    }
}
