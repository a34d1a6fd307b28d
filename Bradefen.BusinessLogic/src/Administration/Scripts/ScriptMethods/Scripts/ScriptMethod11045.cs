/*
 * Rebuilds the EDI order response head table and sets up a link table between response items and
 * order positions, with a unique clustered index on it, as script 11045. GetSqlQueries yields five
 * statements whose order matters. The head table is dropped before it is recreated under the same
 * name, and the index comes last because it needs the link table to exist.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11045 : BaseScriptMethod
    {
        /// <summary>
        /// The check matches INFORMATION_SCHEMA.COLUMNS on table name alone, with no schema filter.
        /// When it matches, the drop discards every stored head row.
        /// </summary>
        private const string dropResponseHeadTable = @"
		IF EXISTS
		(
			SELECT 1
			FROM INFORMATION_SCHEMA.COLUMNS C 
			WHERE C.TABLE_NAME = 'EDIOrderResponseHead'
		)
		DROP TABLE [dbo].[EDIOrderResponseHead]";
        /// <summary>
        /// Created without a guard, so it relies on the drop before it. I3D is an identity starting
        /// at 1 and the clustered primary key. Only SupplierI3D, OrigFileName and SupplierFileName
        /// are required.
        /// </summary>
        private const string createResponseHeadTable = @"
		CREATE TABLE [dbo].[EDIOrderResponseHead](
			[I3D] [int] IDENTITY(1,1) NOT NULL,
			[SupplierI3D] [int] NOT NULL,
			[OrigFileName] [nvarchar](100) NOT NULL,
			[SupplierFileName] [nvarchar](100) NOT NULL,
			[SourceOrderNumber] [nvarchar](100) NULL,
			[SourceOrderDate] [datetime] NULL,
			[SupplierOrderNumber] [nvarchar](100) NULL,
			[SupplierOrderDate] [datetime] NULL,
			[DeliveryDateStart] [datetime] NULL,
			[DeliveryDateEnd] [datetime] NULL,
			[BradefenOrderNumber] [int] NULL,
			[BuyerName] [nvarchar](50) NULL,
			[BuyerName2] [nvarchar](50) NULL,
			[BuyerName3] [nvarchar](50) NULL,
			[BuyerStreet] [nvarchar](50) NULL,
			[BuyerZip] [nvarchar](10) NULL,
			[BuyerCity] [nvarchar](50) NULL,
			[BuyerCountry] [nvarchar](5) NULL,
			[DeliveryName] [nvarchar](50) NULL,
			[DeliveryName2] [nvarchar](50) NULL,
			[DeliveryName3] [nvarchar](50) NULL,
			[DeliveryStreet] [nvarchar](50) NULL,
			[DeliveryZip] [nvarchar](10) NULL,
			[DeliveryCity] [nvarchar](50) NULL,
			[DeliveryCountry] [nvarchar](5) NULL,
			[BuyerPartyID] [nvarchar](100) NULL,
			[DeliveryPartyID] [nvarchar](100) NULL,
			[NeedsUserValidation] [bit] NULL,
		 CONSTRAINT [PK_EdiOrderResponseHead] PRIMARY KEY CLUSTERED 
		(
			[I3D] ASC
		)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
		) ON [PRIMARY]";

        /// <summary>
        /// Removes EDIOrderResponseToSupplierOrder if present. The next statement creates
        /// EDIOrderResponseItemsToOrder, which has a different name.
        /// </summary>
        private const string dropResponseItemsToOrderTable = @"
        IF EXISTS
		(
			SELECT 1
			FROM INFORMATION_SCHEMA.COLUMNS C 
			WHERE C.TABLE_NAME = 'EDIOrderResponseToSupplierOrder'
		)
		DROP TABLE [dbo].[EDIOrderResponseToSupplierOrder]";
        /// <summary>
        /// Guarded by IF NOT EXISTS, so a rerun keeps existing link rows. The primary key on I3D is
        /// nonclustered, leaving the clustered slot for the index below. AppliedQuantity as
        /// decimal(9,2) holds up to seven integer digits and two decimals, for example 1234567.89.
        /// </summary>
        private const string createResponseItemsToOrderTable = @"
		 IF NOT EXISTS
				(
					SELECT 1
					FROM INFORMATION_SCHEMA.COLUMNS C 
					WHERE C.TABLE_NAME = 'EDIOrderResponseItemsToOrder'
				)
		
		CREATE TABLE [dbo].[EDIOrderResponseItemsToOrder](
			[I3D] [int] IDENTITY(1,1) NOT NULL,
			[EDIOrderResponseItemsI3D] [int] NOT NULL,
			[OrderPosI3D] [int] NOT NULL,
			[AppliedQuantity] [decimal](9, 2) NOT NULL,
		 CONSTRAINT [PK_EDIOrderResponseItemsToOrder] PRIMARY KEY NONCLUSTERED 
		(
			[I3D] ASC
		)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
		) ON [PRIMARY]";
        public override int ScriptNumber
        {
            get
            {
                return 11045;
            }
        }

        public override Version ApplicationVersion
        {
            get
            {
                return new Version(2, 0, 2103, 0);
            }
        }

        public override ScriptMethodKind MethodKind
        {
            get
            {
                return ScriptMethodKind.TableManipulation;
            }
        }

        public override ScriptCollectionSource ScriptCollection
        {
            get
            {
                return ScriptCollectionSource.SQLScriptCollection4;
            }
        }

        public override IEnumerable<string> GetSqlQueries()
        {
            // Head drop, head create, link-table drop, link-table create, then index, in that
            // order.
            yield return dropResponseHeadTable;
            yield return createResponseHeadTable;
            yield return dropResponseItemsToOrderTable;
            yield return createResponseItemsToOrderTable;
            yield return createResponseToOrderIndex;
        }

        /// <summary>
        /// Unique clustered index on the item and order-position pair, so each response item links
        /// to a given order position at most once. With IGNORE_DUP_KEY OFF, inserting a duplicate
        /// pair raises an error. The guard looks up sys.indexes by index name only.
        /// </summary>
        private string createResponseToOrderIndex = @"
		IF NOT EXISTS (SELECT * FROM sys.indexes ix WHERE ix.name = 'idxOrderResponseToOrder') 
		CREATE UNIQUE CLUSTERED INDEX [idxOrderResponseToOrder] ON [dbo].[EDIOrderResponseItemsToOrder]
		(
			[EDIOrderResponseItemsI3D] ASC,
			[OrderPosI3D] ASC
		)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
    }
}
