/*
 * Creates the table dbo.EmailAdditionalRecipients, with an identity column I3D and To, CC and BCC
 * columns of up to 255 characters each, unless a table with that name already exists.
 */
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11060 : BaseScriptMethod
    {
        public override int ScriptNumber => 11060;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 2104, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// The existence check matches the table name in any schema. Column names are bracketed
        /// because TO is a reserved word in T-SQL. No primary key or index is declared on I3D.
        /// </summary>
        private string _createTableEmailAdditionalRecipients = @"
IF NOT EXISTS
(
	SELECT * FROM INFORMATION_SCHEMA.TABLES T
	WHERE T.TABLE_NAME = 'EmailAdditionalRecipients'
)
BEGIN

CREATE TABLE [dbo].[EmailAdditionalRecipients]  (
[I3D] [int] IDENTITY(1,1) NOT NULL, 
[EmailRecipientKind] [int],
[ObjectI3D] [int] NULL,
[To] [nvarchar](255),
[CC] [nvarchar](255),
[BCC] [nvarchar](255)
)

END
";

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _createTableEmailAdditionalRecipients;
        }
    }
}
