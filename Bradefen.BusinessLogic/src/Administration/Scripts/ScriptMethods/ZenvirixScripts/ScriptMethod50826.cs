/*
 * Yields one AddRightIfNotExists statement for the right 'N13 Verwaltungsrecht' with its German
 * description, passing the same two true flags as the other right scripts.
 */
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

internal class ScriptMethod50826 : BaseScriptMethod
{
    public override Version ApplicationVersion => new Version(11, 0, 2406);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.AddRightIfNotExists(25020001, 20800055, "N13 Verwaltungsrecht", "Erlaubt das Verwalten der N13 Dokumente", true, true);
    }
}
