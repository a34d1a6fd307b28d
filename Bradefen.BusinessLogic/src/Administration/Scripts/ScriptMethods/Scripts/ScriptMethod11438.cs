/*
 * Yields one statement that adds IX_GutPos_UrsprungI3D_UrsprungArt on GutPos, keyed on UrsprungI3D
 * then UrsprungArt, both ascending. Lookups that filter on UrsprungI3D alone or on both columns
 * can use it.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

class ScriptMethod11438 : BaseScriptMethod
{
    public override Version ApplicationVersion => new Version(2, 0, 2303, 0);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.AddIndexIfNotExists(
            "dbo",
            "GutPos",
            "IX_GutPos_UrsprungI3D_UrsprungArt",
            new() { ("UrsprungI3D", OrderDirection.ASC), ("UrsprungArt", OrderDirection.ASC) }
            );
    }
}
