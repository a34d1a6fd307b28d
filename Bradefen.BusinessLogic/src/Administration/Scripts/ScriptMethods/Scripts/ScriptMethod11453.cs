/*
 * Yields one statement from ScriptHelpers.AddColumnIfNotExists that adds a BIT column
 * DefaultTicket to AccountAddressContacts, using the four-argument form that passes no schema
 * name.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11453 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(2, 0, 2304, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("AccountAddressContacts", "DefaultTicket", "BIT", true, null);
        }
    }
}
