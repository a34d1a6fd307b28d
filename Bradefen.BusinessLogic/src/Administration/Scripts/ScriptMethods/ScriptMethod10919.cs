/*
 * Declares database script 10919 for application version 2.0.2008.0 as a table-manipulation step
 * from SQLScriptCollection4; GetScripts yields three names.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10919 : BaseScriptMethod
{
    public override int ScriptNumber => 10919;
    public override Version ApplicationVersion => new(2, 0, 2008, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        // The order is fixed: RemoveAllConnectionTickets, then the rename, then
        // AddNewColumnApplicationID, and enumeration always yields them in that sequence.
        yield return "RemoveAllConnectionTickets";
        yield return "RenameApplicationIDtoLicenseGUID";
        yield return "AddNewColumnApplicationID";
    }
}
