/*
 * Adds an INT column CheckResultRetentionDays to MonSettings through
 * ScriptHelpers.AddColumnIfNotExists, reporting application version 11.0.2603.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

// Autorun monitors
internal class ScriptMethod50867 : BaseScriptMethod
{
    public override Version ApplicationVersion
    {
        get
        {
            return new Version(11, 0, 2603);
        }
    }

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.AddColumnIfNotExists("MonSettings", "CheckResultRetentionDays", "INT");
    }
}
