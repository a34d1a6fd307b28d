/*
 * Defines step 10841 for version 2.0.2003.0 in SQLScriptCollection4, naming the view
 * MasterDataListItems.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

// ReSharper disable once InconsistentNaming
internal class ScriptMethod10841 : BaseScriptMethod
{
    public override int ScriptNumber => 10841;
    public override Version ApplicationVersion => new(2, 0, 2003, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetViews()
    {
        // This is the same name as the first view that step 10832 yields, and this step lists it
        // alone.
        yield return "MasterDataListItems";
    }
}
