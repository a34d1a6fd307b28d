/*
 * Creates the production-order tables when they are missing: a header table tied to existing order
 * and order-item rows, an item table that hangs off each header, and a change-log table.
 * GetSqlQueries yields the three CREATE scripts as separate strings, in the order their foreign
 * keys need. Each script first looks for its table by name, so running it again creates nothing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11161 : BaseScriptMethod
    {
        public override int ScriptNumber => 11161;

        public override Version ApplicationVersion => new Version(2, 0, 2110, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Header table. OrderI3D must point at an existing AufKopf row. OrderItemI3D is optional
        /// and is set to NULL when its AufPos row is deleted. The existence check matches on
        /// TABLE_NAME alone, so a table with the same name in any schema skips the creation.
        /// </summary>
        private string _createProductionOrder = @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'ProductionOrders')
        BEGIN
            CREATE TABLE [dbo].ProductionOrders
        (
        [I3D] [int] IDENTITY(1,1) NOT NULL CONSTRAINT PK_ProductionOrders PRIMARY KEY CLUSTERED,
        [IsActive] [BIT] NOT NULL,	
        [OrderI3D] [INT] NOT NULL CONSTRAINT FK_ProductionOrders_AufKopf FOREIGN KEY REFERENCES [dbo].AufKopf(I3D),	  -- ON UPDATE CASCADE ON DELETE CASCADE,
        [OrderNumber] [int] NOT NULL,
        [OrderItemI3D] [INT] NULL CONSTRAINT FK_ProductionOrders_AufPos FOREIGN KEY REFERENCES [dbo].AufPos(I3D) ON DELETE SET NULL,
        [PlannedFinishDate] [DATETIME2] NULL,
        [Comment] NVARCHAR(4000) NULL,
        [CreatedByI3D] INT NOT NULL,
        [CreatedVersion] NVARCHAR(20) NOT NULL,
        [CreatedDate] DATETIME2 NOT NULL,
        [ChangedByI3D] INT NOT NULL,
        [ChangedVersion] NVARCHAR(20) NOT NULL,
        [ChangedDate] DATETIME2 NOT NULL,
        )
        END
        ";

        /// <summary>
        /// Item table. The primary key is nonclustered so that the clustered index can sit on
        /// ProductionOrderI3D, which stores each order's items together. SortOrder as decimal(9,6)
        /// keeps six fractional digits and at most three integer digits, for example 999.999999.
        /// </summary>
        private string _createProductionOrderItems = @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'ProductionOrderItems')
        BEGIN
            CREATE TABLE [dbo].ProductionOrderItems
        (
        [I3D] [int] IDENTITY(1,1) NOT NULL CONSTRAINT PK_ProductionOrderItems PRIMARY KEY  NONCLUSTERED,
		[ProductionOrderI3D] INT NOT NULL CONSTRAINT FK_ProductionOrderItems_ProductionOrders FOREIGN KEY REFERENCES [dbo].ProductionOrders (I3D) ,
		[IsActive] [bit] NOT NULL,
		[ArticleI3D] [int] NOT NULL,
		[Description] [nvarchar](4000) NULL,
		[DurationInMinutes] [int] NULL,
		[SortOrder] [decimal](9, 6) NOT NULL,
		[RequiredAmount] [int] NOT NULL,
		[MachineKindI3D] [int] NOT NULL,
		[MachineI3D] [int] NULL,
		[ExecutionDate] DATETIME2 NULL,
		[ExecutionDailyRunPhase] INT NULL,
		[IsDone] BIT NULL,
		[IsDoneTimeStamp] DATETIME2 NULL,
		[DoneByEmployee] INT NULL,
		[Comment] NVARChAR(4000),
		)
		CREATE CLUSTERED INDEX CI_ProductionOrderItems ON dbo.ProductionOrderItems(ProductionOrderI3D)
        END
";

        /// <summary>
        /// Log rows hold the production order's I3D without a foreign key, so deleting a production
        /// order is not blocked by its log entries.
        /// </summary>
        private string _createLogTable = @"

		IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'ProductionOrderLogs')
        BEGIN
            CREATE TABLE [dbo].ProductionOrderLogs
        (
        [I3D] [int] IDENTITY(1,1) NOT NULL CONSTRAINT PK_ProductionOrderLogs PRIMARY KEY CLUSTERED,
		[ProductionOrderI3D] INT NOT NULL,
		[Before] NVARCHAR(250) NOT NULL,
		[After] NVARCHAR(250) NOT NULL,
	    [ChangedByI3D] INT NOT NULL,
	    [ChangedVersion] NVARCHAR(20) NOT NULL,
	    [ChangedDate] DATETIME2 NOT NULL,
        )
        END";

        public override IEnumerable<string> GetSqlQueries()
        {
            // ProductionOrders must be yielded before ProductionOrderItems, whose foreign key
            // references it. Swapping the two would make the item script fail on a database that
            // has neither table.
            yield return _createProductionOrder;
            yield return _createProductionOrderItems;
            yield return _createLogTable;
        }
    }
}
