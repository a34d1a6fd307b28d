/*
 * Yields a single helper statement that adds an INT column ContactPersonI3D to table AnlageLog.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11427 : BaseScriptMethod
{
    public override Version ApplicationVersion => new(2, 0, 2212, 0);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.AddColumnIfNotExists("AnlageLog", "ContactPersonI3D", "INT");
    }
}
