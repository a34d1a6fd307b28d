/*
 * Defines step 10825 for version 2.0.2003.0, a TableManipulation step in SQLScriptCollection4
 * whose only listed object is one view.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

// ReSharper disable once InconsistentNaming
internal class ScriptMethod10825 : BaseScriptMethod
{
    public override int ScriptNumber => 10825;
    public override Version ApplicationVersion => new(2, 0, 2003, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetViews()
    {
        // Enumerating GetViews yields cvw_DunningRunItems once and then ends.
        yield return "cvw_DunningRunItems";
    }
}
