/*
 * Defines step 10831 of kind Script, not TableManipulation, for version 2.0.2003.0 in
 * SQLScriptCollection4, naming two scripts.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

// ReSharper disable once InconsistentNaming
internal class ScriptMethod10831 : BaseScriptMethod
{
    public override int ScriptNumber => 10831;
    public override Version ApplicationVersion => new(2, 0, 2003, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.Script;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        // Both names end in TaskManagementHelpdeskAction, and enumeration yields this one first
        // and then AddIsOnlyInternalVisibleToTaskManagementHelpdeskAction.
        yield return "AddPlannedDurationInHoursToTaskManagementHelpdeskAction";
        yield return "AddIsOnlyInternalVisibleToTaskManagementHelpdeskAction";
    }
}
