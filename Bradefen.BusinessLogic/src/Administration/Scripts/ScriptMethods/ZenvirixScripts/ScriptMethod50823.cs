/*
 * Adds a nullable int column named ExternalAccountI3D to the Kunden, Accounts and AccountCustomers
 * tables, with one ScriptHelpers.AddColumnIfNotExists statement per table.
 */
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

internal class ScriptMethod50823 : BaseScriptMethod
{
    public override Version ApplicationVersion => new Version(11, 0, 2304, 0);

    public override IEnumerable<string> GetSqlQueries()
    {
        // The trailing default literal passes the default value of that parameter's type, not a
        // chosen column default.
        yield return ScriptHelpers.AddColumnIfNotExists("Kunden", "ExternalAccountI3D", "int", allowNull: true, default);
        yield return ScriptHelpers.AddColumnIfNotExists("Accounts", "ExternalAccountI3D", "int", allowNull: true, default);
        yield return ScriptHelpers.AddColumnIfNotExists("AccountCustomers", "ExternalAccountI3D", "int", allowNull: true, default);
    }
}
