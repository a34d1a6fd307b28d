/*
 * Empties SharedDocuments, SharedDocumentForAcceptance and SharedDocumentLogs, then adds a unique
 * constraint on SharedDocuments over the pair ReceiptI3D and ReceiptKind.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11387 : BaseScriptMethod
{
    public override Version ApplicationVersion => new(2, 0, 2211, 00);

    private string _truncateTables =
        """

        TRUNCATE TABLE SharedDocuments

        TRUNCATE TABLE SharedDocumentForAcceptance

        TRUNCATE TABLE SharedDocumentLogs

        """;

    private string _addUniqueConstraint =
        """

        ALTER TABLE SharedDocuments  
        ADD CONSTRAINT UC_ReceiptI3D_ReceiptKind
        UNIQUE (ReceiptI3D, ReceiptKind)

        """;

    public override IEnumerable<string> GetSqlQueries()
    {
        // Yielded first, so the table is empty and no existing duplicate pair can make the
        // constraint added next fail.
        yield return _truncateTables;

        yield return _addUniqueConstraint;
    }
}
