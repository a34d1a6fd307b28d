/*
 * Widens RechKopf.MahnInfo and AccountCustomers.DunningInfo to varchar(max), with one ALTER TABLE
 * ... ALTER COLUMN statement each, under application version 2.0.2210.0.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11386 : BaseScriptMethod
{
    public override Version ApplicationVersion => new(2, 0, 2210, 00);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return "ALTER TABLE RechKopf ALTER COLUMN MahnInfo varchar(max)";
        yield return "ALTER TABLE AccountCustomers ALTER COLUMN DunningInfo varchar(max)";
    }
}
