/*
 * Moves the value of Stammdat row 1183 from Wert into WertNum, keeping any WertNum already set,
 * then clears Wert.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11425 : BaseScriptMethod
{
    private const string _updateWertNum = @"
UPDATE Stammdat SET WertNum = Wert
WHERE I3D = 1183
AND WertNum IS NULL";
    private const string _updateWert = @"
UPDATE Stammdat SET Wert = NULL
WHERE I3D = 1183";

    public override Version ApplicationVersion => new(2, 0, 2211, 0);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return _updateWertNum;
        // Must run second, so that the copy above has already read Wert before it is cleared.
        yield return _updateWert;
    }
}
