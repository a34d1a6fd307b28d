/*
 * Deletes the Sichrech row with I3D 20800137 only when its Text matches 'Globalen Kunden in
 * regelbasierten Zuweisungen anzeigen', so a row with that I3D and different text is kept.
 */
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

internal class ScriptMethod50829 : BaseScriptMethod
{
    public override Version ApplicationVersion => new Version(11, 0, 2406);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return @"
IF EXISTS(select * FROM Sichrech where I3D = 20800137 AND [Text] like 'Globalen Kunden in regelbasierten Zuweisungen anzeigen')
      BEGIN
	  DELETE FROM Sichrech WHERE I3D = 20800137
      END";
    }
}
