/*
 * Defines step 10830 for version 2.0.2003.0 in SQLScriptCollection4, pairing one view from
 * GetViews with one table function from GetTableFunctions.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

// ReSharper disable once InconsistentNaming
internal class ScriptMethod10830 : BaseScriptMethod
{
    public override int ScriptNumber => 10830;
    public override Version ApplicationVersion => new(2, 0, 2003, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetViews()
    {
        yield return "ContractContingentBooked";
    }

    /// <summary>
    /// This list is separate from GetViews, so a caller reading both sees ContractContingentBooked
    /// under views and cfn_ContingentState under table functions.
    /// </summary>
    public override IEnumerable<string> GetTableFunctions()
    {
        yield return "cfn_ContingentState";
    }
}
