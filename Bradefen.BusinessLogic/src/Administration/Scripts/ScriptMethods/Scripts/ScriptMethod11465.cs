/*
 * Registers a right through the helper from two numeric ids, plus a German display name and
 * description for opening the Bulkchanger module.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11465 : BaseScriptMethod
    {
        public override System.Version ApplicationVersion => new (2, 0, 2304, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddRightIfNotExists(20800127, 20800126, "Bulkchanger Modul öffnen", "Recht um das Bulkchanger Modul öffnen zu können.");
        }

    }
}
