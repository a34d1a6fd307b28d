/*
 * Defines step 10842 for version 2.0.2003.0 in SQLScriptCollection4, listing three script names
 * that all end in ReportDataSettings.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

// ReSharper disable once InconsistentNaming
internal class ScriptMethod10842 : BaseScriptMethod
{
    public override int ScriptNumber => 10842;
    public override Version ApplicationVersion => new(2, 0, 2003, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        yield return "AddScaleToReportDataSettings";
        yield return "AddPageSizeKindToReportDataSettings";
        // Yielded last, after the two Add names, so a caller going through the sequence in order
        // reaches it after both.
        yield return "UPDATEReportDataSettings";
    }
}
