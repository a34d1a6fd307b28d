/*
 * Renames two columns in dbo.AntivirusThreats, ThreadTask to ThreatTask and ThreadTaskStatus to
 * ThreatTaskStatus, using one RenameColumnIfExists statement per column so each rename is issued
 * on its own.
 */
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

internal class ScriptMethod50828 : BaseScriptMethod
{
    public override Version ApplicationVersion => new Version(11, 0, 2406);

    public override int ScriptNumber => 50828;

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.RenameColumnIfExists("dbo", "AntivirusThreats", "ThreadTask", "ThreatTask");
        yield return ScriptHelpers.RenameColumnIfExists("dbo", "AntivirusThreats", "ThreadTaskStatus", "ThreatTaskStatus");
    }
}
