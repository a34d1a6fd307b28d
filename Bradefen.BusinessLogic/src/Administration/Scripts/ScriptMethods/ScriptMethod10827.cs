/*
 * Defines step 10827, of kind SystemData rather than TableManipulation, for version 2.0.2002.0 in
 * SQLScriptCollection4, listing two script names.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

// ReSharper disable once InconsistentNaming
internal class ScriptMethod10827 : BaseScriptMethod
{
    public override int ScriptNumber => 10827;
    public override Version ApplicationVersion => new(2, 0, 2002, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        yield return "AddRightReportEditToAdmin";
        // Yielded second, after AddRightReportEditToAdmin, because the iterator keeps the listed
        // order.
        yield return "AddRightPrintSettingEdiToAdmin";
    }
}
