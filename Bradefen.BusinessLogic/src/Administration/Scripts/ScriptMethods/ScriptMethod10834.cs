/*
 * Defines step 10834 for version 2.0.2003.0 in SQLScriptCollection4, naming the single view
 * cvw_BarcodeDetails.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

// ReSharper disable once InconsistentNaming
internal class ScriptMethod10834 : BaseScriptMethod
{
    public override int ScriptNumber => 10834;
    public override Version ApplicationVersion => new(2, 0, 2003, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetViews()
    {
        // Step 10843 yields this same view name again, so it appears under two script numbers.
        yield return "cvw_BarcodeDetails";
    }
}
