/*
 * Rewrites VertragKopf billing intervals of kind 3 and kind 2 as kind 1, multiplying the duration
 * by 3 and by 12. For example, kind 3 with duration 2 becomes kind 1 with duration 6.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11391 : BaseScriptMethod
{
    public override Version ApplicationVersion => new(2, 0, 2211, 00);

    private string _updateYear = "update VertragKopf set AbwAbrechnungIntervallDauer = 12*AbwAbrechnungIntervallDauer, "+
                                 " AbwAbrechnungIntervallArt = 1 where AbwAbrechnungIntervallArt = 2";
    private string _updateQuartal = "update VertragKopf set AbwAbrechnungIntervallDauer = 3*AbwAbrechnungIntervallDauer, "+
                                 " AbwAbrechnungIntervallArt = 1 where AbwAbrechnungIntervallArt = 3";

    public override IEnumerable<string> GetSqlQueries()
    {
        // The order does not matter, because each update sets kind 1 and neither filter matches
        // kind 1.
        yield return _updateQuartal;
        yield return _updateYear;
    }
}
