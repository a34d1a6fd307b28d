/*
 * Defines step 10833 of kind SystemData for version 2.0.2003.0 in SQLScriptCollection4, listing
 * five script names.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

// ReSharper disable once InconsistentNaming
internal class ScriptMethod10833 : BaseScriptMethod
{
    public override int ScriptNumber => 10833;
    public override Version ApplicationVersion => new(2, 0, 2003, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        // All four Remove names are yielded before AddDunningReportGroup, and the iterator keeps
        // this order, so a caller walking it in sequence reaches the add last.
        yield return "RemoveDelphiDunningLevel1ReportGroup";
        yield return "RemoveDelphiDunningLevel2ReportGroup";
        yield return "RemoveDelphiDunningLevel3ReportGroup";
        yield return "RemoveDelphiDunningListReportGroup";
        yield return "AddDunningReportGroup";
    }
}
