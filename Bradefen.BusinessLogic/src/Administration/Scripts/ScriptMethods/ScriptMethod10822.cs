/*
 * Registers script step 10822 for version 2.0.2001 as table manipulation in the fourth SQL script
 * collection. It contributes one scalar-function name through GetScalarFunctions instead of
 * GetScripts.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10822 : BaseScriptMethod
{
    public override int ScriptNumber => 10822;

    public override Version ApplicationVersion => new(2, 0, 2001);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    /// <summary>
    ///     Returns all scripts related to the creation of scalar functions
    /// </summary>
    /// <returns></returns>
    public override IEnumerable<string> GetScalarFunctions()
    {
        // This is the sole entry; the iterator completes right after yielding it.
        yield return "cfn_CalculateReceiptSpecialPosition";
    }
}
