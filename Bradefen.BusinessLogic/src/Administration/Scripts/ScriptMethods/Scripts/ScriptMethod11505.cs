/*
 * Corrects two misspelled reference column names in MspCollectorInvoiceItems, lets the customer
 * reference hold NULL, and creates a MspCollectorLogs table. Each rename first checks
 * INFORMATION_SCHEMA for the old spelling, so a rename that already ran is skipped on later runs.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11505 : BaseScriptMethod
    {
        private string _alter = "alter table MspCollectorInvoiceItems alter Column MspCustomerReferencesI3D int null";
        private string _rename =
                @"IF EXISTS
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS C
    WHERE C.TABLE_SCHEMA = 'dbo' AND C.TABLE_NAME = 'MspCollectorInvoiceItems' AND C.COLUMN_NAME = 'MspArticleReferncesI3D'
)
EXEC sp_rename 'dbo.MspCollectorInvoiceItems.MspArticleReferncesI3D', 'MspArticleReferencesI3D', 'COLUMN'";

        private string _rename2 =
                @"
IF EXISTS
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS C
    WHERE C.TABLE_SCHEMA = 'dbo' AND C.TABLE_NAME = 'MspCollectorInvoiceItems' AND C.COLUMN_NAME = 'MspCustomerReferncesI3D'
)
EXEC sp_rename 'dbo.MspCollectorInvoiceItems.MspCustomerReferncesI3D', 'MspCustomerReferencesI3D', 'COLUMN'";


        /// <summary>
        /// The existence check matches TABLE_NAME in any schema, not only dbo. I3D is an identity
        /// primary key starting at 1, and Date keeps whole seconds.
        /// </summary>
        private string _newTable = @"IF NOT EXISTS  (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'MspCollectorLogs') 
CREATE TABLE [dbo].[MspCollectorLogs](
	[I3D] [int] IDENTITY(1,1) NOT NULL,
	[MspCollectorI3D] [int] NULL,
	[Message] [nvarchar](500) NULL,
	[Date] [datetime2](0) NOT NULL,
	[State] [int] NOT NULL,
	[ImportOwner] [int] NOT NULL,
 CONSTRAINT [PK_mspCollectorImportLogs] PRIMARY KEY CLUSTERED 
    (
	    [I3D] ASC
    )
) ON [PRIMARY]";

        public override Version ApplicationVersion { get; } = new Version(2, 0, 2307, 00);

        public override IEnumerable<string> GetSqlQueries()
        {
            // Order matters here: _rename2 must run before _alter, because _alter names
            // MspCustomerReferencesI3D by its corrected spelling and fails while the column still
            // has the old name.
            yield return _rename;
            yield return _rename2;
            yield return _alter;
            yield return _newTable;
        }
    }
}
