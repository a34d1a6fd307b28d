/*
 * Defines step 10846 for version 2.0.2003.0 in SQLScriptCollection4, listing one script name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

// ReSharper disable once InconsistentNaming
internal class ScriptMethod10846 : BaseScriptMethod
{
    public override int ScriptNumber => 10846;
    public override Version ApplicationVersion => new(2, 0, 2003, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        // This step's number is one above step 10845, which yields
        // AddUiProfileTypeToBradefenUiProfiles.
        yield return "MigrateUiProfileTypeOnExistingBradefenUIProfiles";
    }
}
