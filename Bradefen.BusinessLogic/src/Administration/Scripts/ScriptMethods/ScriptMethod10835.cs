/*
 * Defines step 10835 for version 2.0.2003.0 in SQLScriptCollection4 and names one view through
 * GetViews.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

// ReSharper disable once InconsistentNaming
internal class ScriptMethod10835 : BaseScriptMethod
{
    public override int ScriptNumber => 10835;
    public override Version ApplicationVersion => new(2, 0, 2003, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetViews()
    {
        // Step 10832 also yields this name as its last view, while this step lists it alone.
        yield return "cvw_MasterDataList";
    }
}
