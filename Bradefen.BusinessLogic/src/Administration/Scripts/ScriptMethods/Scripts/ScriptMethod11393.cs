/*
 * Yields one statement, built by ScriptHelpers.AddColumnIfNotExists, for a DATETIME2 column
 * DateOfFirstViewing on ReceiptPdfDocuments, under application version 2.0.2211.0.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11393 : BaseScriptMethod
{
    public override Version ApplicationVersion => new(2, 0, 2211, 00);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.AddColumnIfNotExists("ReceiptPdfDocuments", "DateOfFirstViewing", "DATETIME2");
    }
}
