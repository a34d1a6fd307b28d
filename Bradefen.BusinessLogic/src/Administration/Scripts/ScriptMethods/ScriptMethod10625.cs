/*
 * Declares script 10625 for application version 2.0.1901.1 in SQLScriptCollection3 and hands its
 * base class two script names tied to receipts.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10625 : BaseScriptMethod
{
    public override int ScriptNumber => 10625;
    public override Version ApplicationVersion => new Version(2, 0, 1901, 1);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// ReceiptComments is yielded before AddTableReceiptPdfDocuments.
    /// </summary>
    public override IEnumerable<string> GetScripts()
    {
        yield return "ReceiptComments";
        yield return "AddTableReceiptPdfDocuments";
    }
}
