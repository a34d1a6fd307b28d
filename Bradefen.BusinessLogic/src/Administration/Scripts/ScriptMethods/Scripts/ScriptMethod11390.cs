/*
 * Changes DeliveryConditionText in VertragKopf and VertragKopfVersions to NVARCHAR(1000) NULL, so
 * both tables keep the same column definition, with one ALTER statement per table.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11390 : BaseScriptMethod
{
    public override Version ApplicationVersion => new(2, 0, 2211, 00);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return "ALTER TABLE dbo.VertragKopf ALTER COLUMN DeliveryConditionText NVARCHAR(1000) NULL";
        yield return "ALTER TABLE dbo.VertragKopfVersions ALTER COLUMN DeliveryConditionText NVARCHAR(1000) NULL";
    }
}
