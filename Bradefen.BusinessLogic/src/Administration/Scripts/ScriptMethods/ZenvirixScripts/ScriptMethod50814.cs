/*
 * Registers web-account right 24091 in category 1000 for application version 11.0.2406 through a
 * single statement built by the helper.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using System;
using System.Collections.Generic;


namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    /// <summary>
    /// Number and kind are left to the base class.
    /// </summary>
    internal class ScriptMethod50814 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2406);

        public override IEnumerable<string> GetSqlQueries()
        {
            // Right 24091 sits in category 1000; its ids must not change once shipped.
            yield return ScriptHelpers.AddNewWebAccountRight(24091, 1000, "Read-Only Modus (Nur RSO)");
        }
    }
}
