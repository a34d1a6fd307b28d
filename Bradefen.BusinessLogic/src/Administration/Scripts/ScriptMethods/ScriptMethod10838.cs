/*
 * Defines step 10838 for version 2.0.2003.0 in SQLScriptCollection4, naming the single view
 * MasterDataList.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

// ReSharper disable once InconsistentNaming
internal class ScriptMethod10838 : BaseScriptMethod
{
    public override int ScriptNumber => 10838;
    public override Version ApplicationVersion => new(2, 0, 2003, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetViews()
    {
        // Step 10832 already yields MasterDataList among its four views, and here it is listed
        // alone under a higher number.
        yield return "MasterDataList";
    }
}
