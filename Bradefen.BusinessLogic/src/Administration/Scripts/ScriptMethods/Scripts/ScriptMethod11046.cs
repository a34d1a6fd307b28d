/*
 * Defines a schema upgrade step that creates the tables for incoming EDI invoice data: a head row
 * per invoice, its item rows, links from items to order positions, and barcodes per item. It also
 * creates clustered indexes on the link and barcode tables. GetSqlQueries yields the SQL text in a
 * fixed order, and each index statement comes after the table it targets. Each table statement
 * checks first whether the table exists, so a rerun skips tables already there. The number, kind,
 * collection and version properties identify the step to the shared base class.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	internal class ScriptMethod11046 : BaseScriptMethod
	{
		/// <summary>
		/// 11046 identifies this step; the two other steps shown use 11048 and 11050 with the same
		/// collection and application version.
		/// </summary>
		public override int ScriptNumber
		{
			get
			{
				return 11046;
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

		public override System.Version ApplicationVersion
		{
			get { return new System.Version(2, 0, 2103, 0); }
		}

		/// <summary>
		/// This is an iterator, so nothing is produced until the caller enumerates it. Each index
		/// is yielded after its table, because creating an index on a missing table fails.
		/// </summary>
		public override IEnumerable<string> GetSqlQueries()
		{
			yield return this.createInvoceHeadTable;
			yield return this.createInvoceItemsTable;
			yield return this.createInvoiceItemsToOrderTable;
			yield return this.createInvoiceToOrderIndex;

			yield return this.createInvoiceBarcodesTable;
			yield return this.createInvoiceBarcodesIndex;
		}

		/// <summary>
		/// The head table stores one row per invoice file, keyed by the identity I3D as the
		/// clustered primary key. Only the supplier reference and the two file names are required;
		/// all other columns are nullable.
		/// </summary>
		private string createInvoceHeadTable = @"
			IF NOT EXISTS
			(
				SELECT 1
				FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'EDIInvoiceHead'
			)
			CREATE TABLE [dbo].[EDIInvoiceHead](
				[I3D] [int] IDENTITY(1,1) NOT NULL,
				[SupplierI3D] [int] NOT NULL,
				[OrigFileName] [nvarchar](100) NOT NULL,
				[SupplierFileName] [nvarchar](100) NOT NULL,
				[SourceOrderNumber] [nvarchar](100) NULL,
				[SourceOrderDate] [datetime] NULL,
				[SupplierInvoiceNumber] [nvarchar](100) NULL,
				[SupplierInvoiceDate] [datetime] NULL,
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
			 CONSTRAINT [PK_EdiInvoiceHead] PRIMARY KEY CLUSTERED 
			(
				[I3D] ASC
			)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
			) ON [PRIMARY]";

		/// <summary>
		/// Each item row points to its head row through EDIInvoiceHeadI3D, with no foreign key
		/// constraint declared. Quantity and Price are decimal(9,2), which holds at most seven
		/// digits before the point and two after, so the largest value is 9999999.99.
		/// </summary>
		private string createInvoceItemsTable = @"
			IF NOT EXISTS
			(
				SELECT 1
				FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'EDIInvoiceItems'
			)
			CREATE TABLE [dbo].[EDIInvoiceItems](
				[I3D] [int] IDENTITY(1,1) NOT NULL,
				[EDIInvoiceHeadI3D] [int] NOT NULL,
				[LineID] [nvarchar](50) NULL,
				[SupplierArticleCode] [nvarchar](100) NULL,
				[EANCode] [nvarchar](15) NULL,
				[ManufacturerArticleCode] [nvarchar](100) NULL,
				[Quantity] [decimal](9, 2) NULL,
				[Price] [decimal](9, 2) NULL,
				[Description] [nvarchar](100) NULL,
				[DeliveryDateStart] [datetime] NULL,
				[DeliveryDateEnd] [datetime] NULL,
			 CONSTRAINT [PK_EDIInvoiceItems] PRIMARY KEY CLUSTERED 
			(
				[I3D] ASC
			)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
			) ON [PRIMARY]";

		/// <summary>
		/// The existence check reads INFORMATION_SCHEMA.COLUMNS, so any column row for this table
		/// counts as the table existing. The primary key is nonclustered, which leaves the
		/// clustered slot free for the pair index below.
		/// </summary>
		private string createInvoiceItemsToOrderTable = @"
		 IF NOT EXISTS
				(
					SELECT 1
					FROM INFORMATION_SCHEMA.COLUMNS C 
					WHERE C.TABLE_NAME = 'EDIInvoiceItemsToOrder'
				)
		
			CREATE TABLE [dbo].[EDIInvoiceItemsToOrder](
				[I3D] [int] IDENTITY(1,1) NOT NULL,
				[EDIInvoiceItemsI3D] [int] NOT NULL,
				[OrderPosI3D] [int] NOT NULL,
				[AppliedQuantity] [decimal](9, 2) NOT NULL,
			 CONSTRAINT [PK_EDIInvoiceItemsToOrder] PRIMARY KEY NONCLUSTERED 
			(
				[I3D] ASC
			)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
			) ON [PRIMARY]";

		/// <summary>
		/// The unique clustered index lets a given item link to a given order position only once.
		/// IGNORE_DUP_KEY is OFF, so inserting the same pair again raises an error. The guard
		/// matches the index name in sys.indexes across all tables.
		/// </summary>
		private string createInvoiceToOrderIndex = @"
				IF NOT EXISTS (SELECT * FROM sys.indexes ix WHERE ix.name = 'idxInvoiceToOrder') 
				CREATE UNIQUE CLUSTERED INDEX [idxInvoiceToOrder] ON [dbo].[EDIInvoiceItemsToOrder]
			(
				[EDIInvoiceItemsI3D] ASC,
				[OrderPosI3D] ASC
			)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

		/// <summary>
		/// Several barcode rows can refer to one item through EDIInvoiceItemsI3D. The nonclustered
		/// primary key leaves the clustered index free to order the rows by item.
		/// </summary>
		private string createInvoiceBarcodesTable = @"
		 IF NOT EXISTS
				(
					SELECT 1
					FROM INFORMATION_SCHEMA.COLUMNS C 
					WHERE C.TABLE_NAME = 'EDIInvoiceBarcodes'
				)
		
			CREATE TABLE [dbo].[EDIInvoiceBarcodes](
				[I3D] [int] IDENTITY(1,1) NOT NULL,
				[Barcode] [nvarchar](100) NOT NULL,
				[EDIInvoiceItemsI3D] [int] NOT NULL,
			 CONSTRAINT [PK_EDIInvoiceBarcodes] PRIMARY KEY NONCLUSTERED 
			(
				[I3D] ASC
			)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
			) ON [PRIMARY]";

		/// <summary>
		/// This clustered index is not unique, so an item can have any number of barcodes. Rows for
		/// the same item are stored next to each other.
		/// </summary>
		private string createInvoiceBarcodesIndex = @"
		 IF NOT EXISTS
				(
					SELECT 1
					FROM INFORMATION_SCHEMA.COLUMNS C 
					WHERE C.TABLE_NAME = 'idxEDIInvoiceItemsI3D'
				)
			CREATE CLUSTERED INDEX [idxEDIInvoiceItemsI3D] ON [dbo].[EDIInvoiceBarcodes]
				([EDIInvoiceItemsI3D] ASC
				)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
	}
}
