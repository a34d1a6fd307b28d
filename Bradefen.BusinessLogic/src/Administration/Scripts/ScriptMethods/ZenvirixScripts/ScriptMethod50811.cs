/*
 * Yields the same right as ScriptMethod50790, 24080001 under 20800057 with identical texts and
 * flags, but tied to version 11.0.2304.0 instead of 11.0.2401.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50811 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2304, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
			yield return ScriptHelpers.AddRightIfNotExists(24080001, 20800057, "Supremo Time Line Daten abfragen", "Beinhaltet das Recht die SupremoTimeLineDaten abzurufen.", true, true);
        }
    }
}
