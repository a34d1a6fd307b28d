/*
 * Defines step 10844 for version 2.0.2003.0 in SQLScriptCollection4, naming two views.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

// ReSharper disable once InconsistentNaming
internal class ScriptMethod10844 : BaseScriptMethod
{
    public override int ScriptNumber => 10844;
    public override Version ApplicationVersion => new(2, 0, 2003, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetViews()
    {
        // cvw_CommissionOrders is yielded before cvw_CommissionOrderItems because the order
        // follows these lines.
        yield return "cvw_CommissionOrders";
        yield return "cvw_CommissionOrderItems";
    }
}
