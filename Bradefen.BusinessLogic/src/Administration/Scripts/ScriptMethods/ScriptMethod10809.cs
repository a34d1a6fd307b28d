/*
 * Registers script step 10809 for version 2.0.2001 as table manipulation in the fourth SQL script
 * collection. GetScripts yields two script names in a fixed order.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10809 : BaseScriptMethod
{
    public override int ScriptNumber => 10809;

    public override Version ApplicationVersion => new(2, 0, 2001);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    /// <summary>
    /// Returns all scripts related to the creation of tables
    /// </summary>
    /// <returns></returns>
    public override IEnumerable<string> GetScripts()
    {
        // This name is yielded first, so enumeration returns it ahead of the web account request
        // script.
        yield return "AddWebRequestToSelfCareForms";
        yield return "AddHelpdeskNumberAndGUIDToAddressContactPersonWebAccountRequests";
    }
}
