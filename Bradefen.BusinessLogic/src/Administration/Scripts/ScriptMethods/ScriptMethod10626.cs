/*
 * Declares script 10626 for application version 2.0.1901.1, sharing that version with script
 * 10625, as a table-manipulation step from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10626 : BaseScriptMethod
{
    public override int ScriptNumber => 10626;
    public override Version ApplicationVersion => new Version(2, 0, 1901, 1);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// A single script name is yielded, with no views or triggers listed.
    /// </summary>
    public override IEnumerable<string> GetScripts()
    {
        yield return "MailDataWithSurveyTemplateI3D";
    }
}
