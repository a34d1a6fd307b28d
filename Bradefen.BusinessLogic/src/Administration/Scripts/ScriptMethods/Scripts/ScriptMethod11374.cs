/*
 * Rebuilds the ReceiptComments table, links it to ReceiptPdfDocuments and removes the
 * SharedDocumentI3D column from ReceiptPdfDocuments, returning these statements in that order.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11374 : BaseScriptMethod
{
    public override System.Version ApplicationVersion => new System.Version(2, 0, 2210, 0);

    public override System.Collections.Generic.IEnumerable<string> GetSqlQueries()
    {
        // Dropping first discards any existing rows, so the table is created again with the column
        // set below.
        yield return _dropTableReceiptComments;
        // Only Status passes true as the third tuple element; the other seven columns pass false.
        yield return ScriptHelpers.AddTableIfNotExists(
            "dbo", "ReceiptComments",
            ("ReceiptKind", "INT", false, ""),
            ("ReceiptI3D", "INT", false, ""),
            ("TimeStamp", "DATETIME2(0)", false, ""),
            ("Comment", "NVARCHAR(1000)", false, ""),
            ("IsOwnerComment", "BIT", false, ""),
            ("Status", "INT", true, ""),
            ("SendMail", "BIT", false, ""),
            ("ReceiptPdfDocumentsI3D", "INT", false, ""));
        yield return ScriptHelpers.AddForeignKeyIfNotExists(
            "dbo", "ReceiptComments", "ReceiptPdfDocumentsI3D",
            "ReceiptPdfDocuments", "I3D",
            ForeignKeyActions.No_Action, ForeignKeyActions.No_Action);
        yield return ScriptHelpers.DropColumnIfExists("ReceiptPdfDocuments", "SharedDocumentI3D");
    }

    /// <summary>
    /// The check matches whenever the table exists, since any existing table has at least one
    /// column.
    /// </summary>
    private string _dropTableReceiptComments = @"

IF EXISTS
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS C
    WHERE C.TABLE_SCHEMA = 'dbo' AND C.TABLE_NAME = 'ReceiptComments'
)
BEGIN

    DROP TABLE dbo.ReceiptComments ;

END
";
}
