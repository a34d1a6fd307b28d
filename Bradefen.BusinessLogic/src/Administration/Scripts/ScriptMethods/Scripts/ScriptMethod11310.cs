/*
 * Creates two production-order tables, each guarded by an existence check, so rerunning the script
 * leaves an existing table untouched. GetSqlQueries yields the order table first and the step-item
 * table second. Step items carry a foreign key into ArticleProductionOrders, so that table must
 * exist before the second statement runs.
 */
using System;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// Table and View creation
    /// </summary>
    internal class ScriptMethod11310 : BaseScriptMethod
    {
        public override int ScriptNumber => 11310;

        public override Version ApplicationVersion => new Version(2, 0, 2304, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

		public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

		/// <summary>
		/// Order matters here. Swapping the two yields would make the FOREIGN KEY REFERENCES clause
		/// fail on a fresh database, because ArticleProductionOrders would not exist yet.
		/// </summary>
		public override IEnumerable<string> GetSqlQueries()
        {
            yield return _createArticleProductionOrders;
            yield return _createArticleProductionOrderStepItems;
        }

		/// <summary>
		/// The existence check compares TABLE_NAME only, so a table of this name in any schema
		/// skips the CREATE. The I3D identity starts at 1 and steps by 1.
		/// </summary>
		private string _createArticleProductionOrders = @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'ArticleProductionOrders')
        BEGIN
            CREATE TABLE [dbo].ArticleProductionOrders
        (
        [I3D] [int] IDENTITY(1,1) NOT NULL CONSTRAINT PK_ArticleProductionOrders PRIMARY KEY CLUSTERED,
        [IsActive] [BIT] NOT NULL,        
        [ProducedArticleI3D] [INT] NOT NULL,
        [RelatedOrderItemI3D] [INT] NULL,
        [ParentArticleProductionOrderI3D] [INT] NULL,
        [PlannedStartDate] [DATETIME2](0) NOT NULL,        
        [PlannedFinishDate] [DATETIME2](0) NOT NULL,        
        [CreatedByI3D] [INT] NOT NULL,
        [CreatedVersion] [NVARCHAR](20) NOT NULL,
        [CreatedDate] [DATETIME2](0) NOT NULL,
        [ChangedByI3D] [INT] NOT NULL,
        [ChangedVersion] [NVARCHAR](20) NOT NULL,
        [ChangedDate] [DATETIME2](0) NOT NULL,
        [Comment] [NVARCHAR](4000)
        )
        END
        ";

		/// <summary>
		/// The primary key is nonclustered so that the clustered index can order rows by
		/// ArticleProductionOrderI3D, which stores one order's steps together. The index is created
		/// in the same BEGIN block, so it is built only when the table is new. SortOrder as
		/// DECIMAL(9,6) holds up to 999.999999, so 1.5 fits between 1 and 2.
		/// </summary>
		private string _createArticleProductionOrderStepItems = @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'ArticleProductionOrderStepItems')
        BEGIN
            CREATE TABLE [dbo].ArticleProductionOrderStepItems
        (
        [I3D] [int] IDENTITY(1,1) NOT NULL CONSTRAINT PK_ArticleProductionOrderStepItems PRIMARY KEY  NONCLUSTERED,
		[ArticleProductionOrderI3D] INT NOT NULL CONSTRAINT FK_ArticleProductionOrderStepItems_ArticleProductionOrders FOREIGN KEY REFERENCES [dbo].ArticleProductionOrders (I3D),
		[IsActive] [BIT] NOT NULL,
        [State] [INT] NOT NULL,
		[ArticleProductionStepI3D] [INT] NOT NULL,
        [SortOrder] [DECIMAL](9, 6) NOT NULL,
        [MachineI3D] [INT] NULL,
        [RequiredAmount] [INT] NOT NULL,
        [ProducedAmount] [INT] NOT NULL,
		[Comment] [NVARCHAR](4000)
		)
		CREATE CLUSTERED INDEX CI_ArticleProductionOrderStepItems ON dbo.ArticleProductionOrderStepItems(ArticleProductionOrderI3D)
        END
    ";
    }
}
