/*
 * Yields one statement, built by ScriptHelpers.AddColumnIfNotExists, for a datetime2(0) column
 * ReceiptDate on RmaArticle, and sets script number 11388 explicitly.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11388 : BaseScriptMethod
{
    public override int ScriptNumber => 11388;
    public override Version ApplicationVersion => new(2, 0, 2211, 0);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.AddColumnIfNotExists("RmaArticle", "ReceiptDate", "datetime2(0)");
    }
}
