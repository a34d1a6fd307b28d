/*
 * Defines step 10832 for version 2.0.2003.0 in SQLScriptCollection4, which lists both script names
 * and view names: two scripts through GetScripts and four views through GetViews.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

// ReSharper disable once InconsistentNaming
internal class ScriptMethod10832 : BaseScriptMethod
{
    public override int ScriptNumber => 10832;
    public override Version ApplicationVersion => new(2, 0, 2003, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        yield return "AddNewColumnToMasterDataList";
        yield return "SetFreeInventoryNumber";
    }

    /// <summary>
    /// The views come out in listed order: MasterDataListItems, then MasterDataList, then their
    /// cvw_ counterparts in the same pattern, so moving a line changes the sequence a caller
    /// enumerates.
    /// </summary>
    public override IEnumerable<string> GetViews()
    {
        yield return "MasterDataListItems";
        yield return "MasterDataList";
        yield return "cvw_MasterDataListItems";
        yield return "cvw_MasterDataList";
    }
}
