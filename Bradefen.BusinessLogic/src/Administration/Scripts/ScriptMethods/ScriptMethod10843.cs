/*
 * Defines step 10843 for version 2.0.2003.0 in SQLScriptCollection4 and names one view.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

// ReSharper disable once InconsistentNaming
internal class ScriptMethod10843 : BaseScriptMethod
{
    public override int ScriptNumber => 10843;
    public override Version ApplicationVersion => new(2, 0, 2003, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetViews()
    {
        // Step 10834 yields the same name, so cvw_BarcodeDetails is listed under both 10834 and
        // 10843.
        yield return "cvw_BarcodeDetails";
    }
}
