/*
 * Adds OwnerDisplayName and OwnerI3D to ReceiptComments, fills them from Personal and
 * ReceiptPdfDocuments, and then makes OwnerDisplayName NOT NULL. GetSqlQueries yields these four
 * statements in the order they must run.
 */
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11409 : BaseScriptMethod
    {
        public override System.Version ApplicationVersion
        {
            get
            {
                return new System.Version(2, 0, 2212, 0);
            }
        }

        public override IEnumerable<string> GetSqlQueries()
        {
            // Both columns are added before the fill statement, which refers to them.
            yield return ScriptHelpers.AddColumnIfNotExists(
                "ReceiptComments",
                "OwnerDisplayName",
                "NVARCHAR(200)", true, null);
            yield return ScriptHelpers.AddColumnIfNotExists(
                "ReceiptComments",
                "OwnerI3D",
                "INT", true, null);
            yield return _fillOwnerDisplayName;
            // This must run last, because the ALTER fails while any row still holds NULL, and the
            // prefill in the previous statement is what prevents that.
            yield return _makeDisplayOwnerNameNotNullable;
        }

        /// <summary>
        /// Every row first gets a fixed placeholder name. COALESCE keeps that placeholder when no
        /// employee-linked ReceiptPdfDocuments row matches, or when a name part is NULL, since
        /// string + NULL yields NULL under default settings. Rows with IsOwnerComment = 1 get the
        /// employee name and an OwnerI3D; all other rows get the customer name and a NULL OwnerI3D.
        /// </summary>
        private string _fillOwnerDisplayName = @"
--prefill the displayName and let it be overwritten later be the correct value
UPDATE ReceiptComments SET OwnerDisplayName = 'BradefenSystemUser';

--fills the OwnerDisplayName for customer and employee
With Names AS 
(
	SELECT 
		personal.Vorname + ' ' + personal.Name + ' (' + personal.KurzZeich +')' AS EmployeeOwnerName, 
		personal.I3D AS EmployeeI3D,
		webReceipt.FirstName + ' ' + webReceipt.LastName AS CustomerOwnerName, 
		comments.I3D AS WebReceiptCommentI3D
	FROM ReceiptComments comments 
	INNER JOIN ReceiptPdfDocuments webReceipt ON comments.ReceiptPdfDocumentsI3D = webReceipt.I3D
	INNER JOIN Personal personal ON webReceipt.EmployeeI3D = personal.I3D
)
UPDATE ReceiptComments
SET OwnerDisplayName = COALESCE(CASE WHEN IsOwnerComment = 1 THEN (SELECT EmployeeOwnerName FROM Names WHERE WebReceiptCommentI3D = I3D) ELSE (SELECT CustomerOwnerName FROM Names WHERE WebReceiptCommentI3D = I3D) END, OwnerDisplayName);

--adds the OwnerI3D, it the comment was from an employee
With Names AS 
(
	SELECT 
		personal.Vorname + ' ' + personal.Name + ' (' + personal.KurzZeich +')' AS EmployeeOwnerName, 
		personal.I3D AS EmployeeI3D,
		webReceipt.FirstName + ' ' + webReceipt.LastName AS CustomerOwnerName, 
		comments.I3D AS WebReceiptCommentI3D
	FROM ReceiptComments comments 
	INNER JOIN ReceiptPdfDocuments webReceipt ON comments.ReceiptPdfDocumentsI3D = webReceipt.I3D
	INNER JOIN Personal personal ON webReceipt.EmployeeI3D = personal.I3D
)
UPDATE ReceiptComments
SET OwnerI3D = CASE WHEN IsOwnerComment = 1 THEN (SELECT EmployeeI3D FROM Names WHERE WebReceiptCommentI3D = I3D) ELSE NULL END
";

        private string _makeDisplayOwnerNameNotNullable = @"
ALTER TABLE ReceiptComments
ALTER COLUMN OwnerDisplayName NVARCHAR(200) NOT NULL;
";

    }
}
