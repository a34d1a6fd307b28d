/*
 * Yields one statement that adds the INT column ChangedReceiptItemArticlePositionKind to
 * WebReceiptItemChangeRequests with its flag set true, tied to version 2.0.2303.0.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

class ScriptMethod11436 : BaseScriptMethod
{
    public override Version ApplicationVersion => new Version(2, 0, 2303, 0);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.AddColumnIfNotExists(
            "WebReceiptItemChangeRequests",
            "ChangedReceiptItemArticlePositionKind",
            "INT",
            true
            );
    }
}
