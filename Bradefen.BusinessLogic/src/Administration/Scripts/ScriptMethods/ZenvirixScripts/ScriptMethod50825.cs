/*
 * Yields two statements. The first is a web account right entry built by AddNewWebAccountRight
 * from 25011 and 1000. The second is the right 'Geräte Infrastruktur Standort verschieben' added
 * through AddRightIfNotExists, and both carry the same German description.
 */
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

internal class ScriptMethod50825 : BaseScriptMethod
{
    public override Version ApplicationVersion => new Version(11, 0, 2406);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.AddNewWebAccountRight(25011, 1000, "Erlaubt das Verschieben der Geräte zwischen Standorten");
        yield return ScriptHelpers.AddRightIfNotExists(25010001, 20800080, "Geräte Infrastruktur Standort verschieben", "Erlaubt das Verschieben der Geräte zwischen Standorten", true, true);
    }
}
