/*
 * Yields one statement that adds right 420120844 under 20800080, for moving devices between
 * customers.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50804 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2401);

        public override IEnumerable<string> GetSqlQueries()
        {
            // The last two arguments here are false, true, whereas the other rights in these
            // scripts pass true, true.
            yield return ScriptHelpers.AddRightIfNotExists(420120844, 20800080, "Geräte zwischen Kunden verschieben", "Ermöglicht das Verschieben eines/mehrerer Geräte zwischen Kudnen", false, true);
        }
    }
}
