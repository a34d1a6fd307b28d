/*
 * Creates three EDI delivery tables in dbo: a delivery head, its line items, and a mapping from
 * items to order positions. Before that, it adds an EDIDeliveryItemsI3D column to
 * EDIInvoiceBarcodes. Each CREATE is guarded and skipped when the table already has columns. Rows
 * link only through integer ids such as EDIDeliveryHeadI3D, EDIDeliveryItemsI3D and OrderPosI3D.
 * No foreign keys are declared, so the CREATE statements do not depend on one another's order.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11429 : BaseScriptMethod
{
    /// <summary>
    /// The guard looks up INFORMATION_SCHEMA.COLUMNS by table name and schema, so any existing
    /// dbo.EDIDeliveryHead skips the whole CREATE, even one whose columns differ from this list.
    /// CreatedDate falls back to GETDATE() when an insert leaves it out. The two totals are
    /// decimal(12,2) and hold values up to 9999999999.99.
    /// </summary>
    private const string _createHead = @"IF NOT EXISTS(SELECT* FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.TABLE_NAME = 'EDIDeliveryHead' AND C.TABLE_SCHEMA = 'dbo')
CREATE TABLE [dbo].[EDIDeliveryHead](
	[I3D] [int] IDENTITY(1,1) NOT NULL,
	[SupplierI3D] [int] NOT NULL,
	[OrigFileName] [nvarchar](200) NOT NULL,
	[SupplierFileName] [nvarchar](200) NOT NULL,
	[SourceOrderNumber] [nvarchar](100) NULL,
	[SourceOrderDate] [datetime2](0) NULL,
	[SupplierDeliveryNumber] [nvarchar](100) NULL,
	[SupplierDeliveryDate] [datetime2](0) NULL,
	[DeliveryDateStart] [datetime2](0) NULL,
	[DeliveryDateEnd] [datetime2](0) NULL,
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
	[SupplierNetto] [decimal](12, 2) NULL,
	[SupplierBrutto] [decimal](12, 2) NULL,
	[Currency] [nvarchar](10) NULL,
	[Multidistributor] [int] NULL,
	[CreatedDate] [datetime2](0) CONSTRAINT [DF_EDIDeliveryHead_CreatedDate] Default Getdate(),
	[Comment] [nvarchar](2000) NULL,
	[BradefenOrderI3D] [int] NULL,
	[State] [int] NULL,
	[MandatorI3D] [int] NULL,
	[EDIConfigurationI3D] [int] NULL,
 CONSTRAINT [PK_EdiDeliveryHead] PRIMARY KEY CLUSTERED 
(
	[I3D] ASC
)
) ON [PRIMARY]";
    /// <summary>
    /// Items point to their head through EDIDeliveryHeadI3D. Quantity and Price are decimal(9,2),
    /// so values up to 9999999.99 fit and a larger one fails the insert with an overflow. VAT keeps
    /// four decimal places.
    /// </summary>
    private const string _createItem = @"IF NOT EXISTS(SELECT* FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.TABLE_NAME = 'EDIDeliveryItems' AND C.TABLE_SCHEMA = 'dbo')
CREATE TABLE [dbo].[EDIDeliveryItems](
	[I3D] [int] IDENTITY(1,1) NOT NULL,
	[EDIDeliveryHeadI3D] [int] NOT NULL,
	[LineID] [nvarchar](50) NULL,
	[SupplierArticleCode] [nvarchar](100) NULL,
	[EANCode] [nvarchar](15) NULL,
	[ManufacturerArticleCode] [nvarchar](100) NULL,
	[Quantity] [decimal](9, 2) NULL,
	[Price] [decimal](9, 2) NULL,
	[Description] [nvarchar](100) NULL,
	[DeliveryDateStart] [datetime] NULL,
	[DeliveryDateEnd] [datetime] NULL,
	[VAT] [decimal](9, 4) NULL,
	[Comment] [nvarchar](200) NULL,
	[AdditionalArticle] [bit] NULL,
	[TrackingName] [nvarchar](50) NULL,
	[TrackingNumber] [nvarchar](50) NULL,
	[TrackingURL] [nvarchar](200) NULL,
	[PackageQuantity] [int] NULL,
 CONSTRAINT [PK_EDIDeliveryItems] PRIMARY KEY CLUSTERED 
(
	[I3D] ASC
)
) ON [PRIMARY]";
    /// <summary>
    /// One item can be spread over several order positions, each with its own AppliedQuantity.
    /// BradefenArticleKind defaults to 0 when an insert omits it.
    /// </summary>
    private const string _createItemToOrder = @"IF NOT EXISTS(SELECT* FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.TABLE_NAME = 'EDIDeliveryItemsToOrder' AND C.TABLE_SCHEMA = 'dbo')
CREATE TABLE [dbo].[EDIDeliveryItemsToOrder](
	[I3D] [int] IDENTITY(1,1) NOT NULL,
	[EDIDeliveryItemsI3D] [int] NOT NULL,
	[OrderPosI3D] [int] NOT NULL,
	[AppliedQuantity] [decimal](9, 2) NOT NULL,
	[BradefenArticleKind] [int] CONSTRAINT [DF_EDIDeliveryItemsToOrder_BradefenArticleKind] Default 0,
 CONSTRAINT [PK_EDIDeliveryItemsToOrder] PRIMARY KEY CLUSTERED 
(
	[I3D] ASC
)
) ON [PRIMARY]";

    public override Version ApplicationVersion => new(2, 0, 2212, 0);

    public override IEnumerable<string> GetSqlQueries()
    {
        // Adds EDIDeliveryItemsI3D to EDIInvoiceBarcodes as a plain int column, so it can run
        // before EDIDeliveryItems exists.
        yield return ScriptHelpers.AddColumnIfNotExists("EDIInvoiceBarcodes", "EDIDeliveryItemsI3D", "int", true);

        yield return _createHead;
        yield return _createItem;
        yield return _createItemToOrder;
    }
}
