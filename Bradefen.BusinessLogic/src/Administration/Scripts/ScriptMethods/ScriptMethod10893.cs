/*
 * Declares database script 10893 for application version 2.0.2007.0 as a table-manipulation step
 * from SQLScriptCollection4; GetScripts yields one script name.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10893 : BaseScriptMethod
{
    public override int ScriptNumber => 10893;
    public override Version ApplicationVersion => new(2, 0, 2007, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        // The name is used exactly as written, including the VertragsArt and I3D parts.
        yield return "AddHourlySurchargeRateI3DToVertragsArt";
    }
}
