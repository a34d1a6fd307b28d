/*
 * Defines step 10837 of kind Script for version 2.0.2003.0 in SQLScriptCollection4, naming two
 * scripts.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

// ReSharper disable once InconsistentNaming
internal class ScriptMethod10837 : BaseScriptMethod
{
    public override int ScriptNumber => 10837;
    public override Version ApplicationVersion => new(2, 0, 2003, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.Script;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        // Service comes before Sales in enumeration order, and both names start with Change and
        // end in UtilizationWithNewParameter.
        yield return "ChangeServiceUtilizationWithNewParameter";
        yield return "ChangeSalesUtilizationWithNewParameter";
    }
}
