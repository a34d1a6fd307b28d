/*
 * Yields a single ScriptHelpers.AddRightIfNotExists statement for the right 'Checks auf OK setzen'
 * with its German description, and ties it to application version 11.0.2406.
 */
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

internal class ScriptMethod50824 : BaseScriptMethod
{
    public override Version ApplicationVersion => new Version(11, 0, 2406);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.AddRightIfNotExists(24090003, 20800026, "Checks auf OK setzen", "Erlaubt es den Status OK für ein Check zu setzen", true, true);
    }
}
