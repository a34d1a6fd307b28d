/*
 * Creates TicketProjectLogs, a log table for ticket projects, and then an index on its
 * TicketProjectI3D column. Both steps travel in one string that is yielded once. Each step is
 * guarded by its own existence check, so a database that already holds the table but lacks the
 * index still gets the index.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11168 : BaseScriptMethod
    {
        public override int ScriptNumber => 11168;

        public override Version ApplicationVersion => new Version(2, 0, 2110, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _createTableTicketProjectLogs;
        }

        /// <summary>
        /// The foreign key cascades deletes, so removing a ticket project also removes its log
        /// rows. CreatedDate is datetime2(0), so stored times keep only whole seconds. The index
        /// check matches the index name together with the table's object_id, because index names
        /// are unique only within a table. The field is set when the object is constructed, so
        /// placing it after GetSqlQueries makes no difference.
        /// </summary>
        private string _createTableTicketProjectLogs = @"
        IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'TicketProjectLogs') 
        BEGIN
	        CREATE TABLE [dbo].[TicketProjectLogs](
		        [I3D] [int] NOT NULL IDENTITY(1,1)  CONSTRAINT PK_TicketProjectLogs PRIMARY KEY CLUSTERED,
				[Caption] [nvarchar](100) NULL,
				[CreatedDate] [datetime2](0) NOT NULL,
				[MetaData] [nvarchar](MAX) NULL,
				[LogLevel] [int] NULL,
				[EventType] [int] NOT NULL,
				[EmployeeI3D] [int] NOT NULL,
				[TicketProjectI3D] [int] NOT NULL,
				[TicketProjectTaskI3D] [int] NULL

				CONSTRAINT [FK_TicketProjectLogs_TicketProjects] FOREIGN KEY([TicketProjectI3D]) REFERENCES [dbo].[TicketProjects] ([I3D]) ON DELETE CASCADE
			)
        END;

		IF NOT EXISTS (SELECT * FROM sys.indexes i WHERE i.name = 'IX_TicketProjectLogs_TicketProjectI3D' AND object_id = OBJECT_ID('dbo.TicketProjectLogs')) 
		BEGIN
			CREATE INDEX IX_TicketProjectLogs_TicketProjectI3D ON dbo.TicketProjectLogs(TicketProjectI3D);
		END;";
    }
}
