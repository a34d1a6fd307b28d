/*
 * Creates the TicketProjects, TicketProjectTasks and TicketProjectMessages tables, each from its
 * own guarded batch, which GetSqlQueries yields in that order. Each batch checks
 * INFORMATION_SCHEMA.TABLES by table name alone, so a rerun skips the CREATE, as does a table of
 * that name in any schema. The tables declare no foreign keys, so ProjectI3D and TicketProjectI3D
 * are plain int columns and the creation order carries no constraint dependency.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11128 : BaseScriptMethod
    {
        public override int ScriptNumber => 11128;
        public override Version ApplicationVersion => new Version(2, 0, 2108, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Every I3D key is IDENTITY(1,1), so the first inserted row gets 1 and each later row one
        /// more. datetime2(0) stores whole seconds with no fractional part.
        /// </summary>
        private string _createTableTicketProjects = @"
        IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'TicketProjects') 
        BEGIN
	        CREATE TABLE [dbo].[TicketProjects](
		        [I3D] [int] NOT NULL IDENTITY(1,1)  CONSTRAINT PK_TicketProjects PRIMARY KEY CLUSTERED,
				[ShortDescription] [nvarchar](1000) NOT NULL,
				[PlannedStartDate] [datetime2](0) NULL,
				[PlannedEndDate] [datetime2](0) NULL,
				[ProgressInPercent] [int] NOT NULL,
				[CustomerI3D] [int] NOT NULL,
				[OrderI3D] [int] NULL,
				[Status] [int] NOT NULL,
				[IsTemplate] [bit] NOT NULL,
				[CategoryI3D] [int] NULL
        )
        END";

        /// <summary>
        /// Unlike the project table, StartDate and EndDate here are NOT NULL. ParentTaskI3D is
        /// nullable, so a row with no parent task stores NULL there.
        /// </summary>
        private string _createTableTicketProjectTasks = @"
        IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'TicketProjectTasks') 
        BEGIN
	        CREATE TABLE [dbo].[TicketProjectTasks](
		        [I3D] [int] NOT NULL IDENTITY(1,1)  CONSTRAINT PK_TicketProjectTasks PRIMARY KEY CLUSTERED,
				[Caption] [nvarchar](1000) NOT NULL,
				[StartDate] [datetime2](0) NOT NULL,
				[EndDate] [datetime2](0) NOT NULL,
				[ParentTaskI3D] [int] NULL,
				[ProjectI3D] [int] NOT NULL,
				[PlannedDurationInMinutes] [int] NULL,
				[ProgressInPercent] [int] NOT NULL,
				[EmployeeI3D] [int] NOT NULL,
				[HelpdeskI3D] [int] NULL,
				[IsTemplate] [bit] NOT NULL
        )
        END";

        /// <summary>
        /// ObjectKind and ObjectI3D are two separate int columns with no constraint tying them to
        /// any table. ReadBy and SentTo are nvarchar(1000) text rather than int keys.
        /// </summary>
        private string _createTableTicketProjectMessages = @"
        IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'TicketProjectMessages') 
        BEGIN
	        CREATE TABLE [dbo].[TicketProjectMessages](
		        [I3D] [int] NOT NULL IDENTITY(1,1)  CONSTRAINT PK_TicketProjectMessages PRIMARY KEY CLUSTERED,
				[TicketProjectI3D] [int] NOT NULL,
				[ObjectKind] [int] NOT NULL,
				[ObjectI3D] [int] NOT NULL,
				[Message] [nvarchar](4000) NOT NULL,
				[ReadBy] [nvarchar](1000) NULL,
				[SentByEmployeeI3D] [int] NOT NULL,
				[CreatedDate] [datetime2](0) NOT NULL,
				[SentTo] [nvarchar](1000) NULL
        )
        END";

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _createTableTicketProjects;
            yield return _createTableTicketProjectTasks;
            yield return _createTableTicketProjectMessages;
        }
    }
}
