/*
 * Creates the MailScannerLogs table when INFORMATION_SCHEMA.TABLES lists no table of that name,
 * and yields that check-and-create as the script's only batch.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11187 : BaseScriptMethod
    {
		public override int ScriptNumber => 11187;

		public override Version ApplicationVersion => new(2, 00, 2112, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// The check matches TABLE_NAME alone, so a MailScannerLogs table in any schema skips the
        /// create. I3D is an identity key starting at 1; besides it, CreatedDate, Type and LogLevel
        /// are the only NOT NULL columns, and datetime2(0) keeps CreatedDate to whole seconds.
        /// </summary>
        private string _createTableMailScannerLogs = @"
        IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'MailScannerLogs') 
        BEGIN
	        CREATE TABLE [dbo].[MailScannerLogs](
		        [I3D] [int] NOT NULL IDENTITY(1,1)  CONSTRAINT PK_MailScannerLogs PRIMARY KEY CLUSTERED,
	            [MessageId] [nvarchar](255) NULL,
	            [LogMessage] [nvarchar](4000) NULL,
	            [ObjectI3D] [int] NULL,
	            [ObjectKind] [int] NULL,
	            [CreatedDate] [datetime2](0) NOT NULL,
	            [Type] [int] NOT NULL,
	            [ProcessGuid] [uniqueidentifier] NULL,
	            [LogLevel] [int] NOT NULL,
	            [WorkflowComponentGuid] [uniqueidentifier] NULL
			)
        END;";

        public override IEnumerable<string> GetSqlQueries()
		{
			yield return _createTableMailScannerLogs;
		}
	}
}
