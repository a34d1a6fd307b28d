/*
 * Registers script step 10804 for version 2.0.2001 as table manipulation in the fourth SQL script
 * collection. GetScripts yields two script names in a fixed order.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10804 : BaseScriptMethod
{
    public override int ScriptNumber => 10804;

    public override Version ApplicationVersion => new(2, 0, 2001);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    /// <summary>
    ///     Returns all scripts related to the creation of tables
    /// </summary>
    /// <returns></returns>
    public override IEnumerable<string> GetScripts()
    {
        // Names come out in yield order, so a caller that enumerates in sequence sees this one
        // before the IsPublic script.
        yield return "AddDefaultMappingRuleI3DToTicketPattern";
        yield return "AddIsPublicToTicketPattern";
    }
}
