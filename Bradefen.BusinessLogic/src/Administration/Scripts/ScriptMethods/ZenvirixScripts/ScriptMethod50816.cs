/*
 * Yields three statements that add the same int column ExternalCustomerI3D, with a true flag, to
 * Kunden, Accounts and AccountCustomers, one statement per table in that order.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50816 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2304, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("Kunden", "ExternalCustomerI3D", "int", true);
            yield return ScriptHelpers.AddColumnIfNotExists("Accounts", "ExternalCustomerI3D", "int", true);
            // Each table needs its own call, and the column arguments are identical in all three.
            yield return ScriptHelpers.AddColumnIfNotExists("AccountCustomers", "ExternalCustomerI3D", "int", true);
        }
    }
}
