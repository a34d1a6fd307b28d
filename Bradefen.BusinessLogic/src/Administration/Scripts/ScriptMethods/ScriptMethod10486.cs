/*
 * Script step 10486 returns five script names for application version 2.0.1805.2, as table
 * manipulation in the third SQL script collection.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

class ScriptMethod10486 : BaseScriptMethod
{
    public override int ScriptNumber => 10486;
    public override System.Version ApplicationVersion => new(2, 0, 1805, 2);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

    public override IEnumerable<string> GetScripts()
    {
        // The collection expression keeps the listed order: the ExternalApplications entry comes
        // first, followed by four entries ending in HotlineCustomCategories, RDP through VPN.
        return
        [
            "AddCategoryI3DToExternalApplications",
            "AddRDPColumnsToHotlineCustomCategories",
            "AddTVColumnsToHotlineCustomCategories",
            "AddSSHColumnsToHotlineCustomCategories",
            "AddVPNColumnsToHotlineCustomCategories"
        ];
    }
}
