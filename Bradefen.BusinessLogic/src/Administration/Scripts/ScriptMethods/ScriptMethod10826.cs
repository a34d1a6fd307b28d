/*
 * Defines step 10826 for version 2.0.2001.0 in SQLScriptCollection4 and lists one script name
 * through GetScripts instead of a view.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

// ReSharper disable once InconsistentNaming
internal class ScriptMethod10826 : BaseScriptMethod
{
    public override int ScriptNumber => 10826;
    /// <summary>
    /// This version is lower than the one step 10825 declares, even though this script number is
    /// higher.
    /// </summary>
    public override Version ApplicationVersion => new(2, 0, 2001, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        yield return "AddConfigurationStringToWebRequestPages";
    }
}
