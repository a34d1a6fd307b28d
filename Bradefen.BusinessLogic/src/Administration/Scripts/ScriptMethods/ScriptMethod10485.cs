/*
 * Script step 10485 supplies two view names for application version 2.0.1805.2, overriding
 * GetViews rather than GetScripts.
 */
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

class ScriptMethod10485 : BaseScriptMethod
{
    public override int ScriptNumber => 10485;
    public override System.Version ApplicationVersion => new(2, 0, 1805, 2);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

    public override IEnumerable<string> GetViews()
    {
        // The names are yielded in order, Invoices first and then InvoiceVersions, and each
        // enumeration restarts the iterator.
        yield return "Invoices";
        yield return "InvoiceVersions";
    }
}
