/*
 * Defines step 10828 for version 2.0.2003.0 as a TableManipulation step in SQLScriptCollection4
 * that names one view through GetViews.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

// ReSharper disable once InconsistentNaming
internal class ScriptMethod10828 : BaseScriptMethod
{
    public override int ScriptNumber => 10828;
    public override Version ApplicationVersion => new(2, 0, 2003, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetViews()
    {
        // This is the only name yielded, so GetViews returns cvw_DunningCustomers once and ends.
        yield return "cvw_DunningCustomers";
    }
}
