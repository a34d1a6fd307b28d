/*
 * Yields three column additions for the MspCollector invoice tables, each passing schema, table,
 * column and SQL type to ScriptHelpers.AddColumnIfNotExists: Comment and State on the head table,
 * Currency on the items table.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11502 : BaseScriptMethod
    {
        public override Version ApplicationVersion { get; } = new Version(2, 0, 2307, 00);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "MspCollectorInvoiceHead", "Comment", "nvarchar(100)");
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "MspCollectorInvoiceHead", "State", "nvarchar(50)");
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "MspCollectorInvoiceItems", "Currency", "nvarchar(10)");
        }
    }
}
