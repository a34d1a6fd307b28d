/*
 * Creates six tables for collector data: collectors, invoice heads, invoice items, customer
 * references, article references and a mapping from those article references to Bradefen articles.
 * GetSqlQueries yields one guarded CREATE TABLE per table, so running the script again skips
 * tables that already exist. The tables refer to each other only through integer ...I3D columns,
 * and no foreign keys are declared, so the database does not check those links. Beyond the
 * version, this class also fixes its script number, collection and method kind through overrides.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11454 : BaseScriptMethod
    {
        /// <summary>
        /// The guard is true once any column of the named dbo table exists, so it never compares
        /// column lists and leaves an existing table's layout untouched. I3D is IDENTITY(1,1), so
        /// IDs start at 1 and rise by 1.
        /// </summary>
        private string _createMspCollectors = @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.TABLE_NAME = 'MspCollectors' AND C.TABLE_SCHEMA = 'dbo')
CREATE TABLE [dbo].[MspCollectors](
	[I3D] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](50) NOT NULL,
	[MspSupplierID] [int] NOT NULL,
	[BradefenSupplierI3D] [int] NULL,
	[Username] [nvarchar](50) NULL,
	[Password] [nvarchar](50) NULL,
	[IsServiceActive] [bit] NOT NULL,
	[State] [bit] NOT NULL,
	[DownloadType] [int] NULL,
	[Url] [nvarchar](255) NULL,
	[Port] [int] NULL,
	[Directory] [nvarchar](255) NULL,
	[UseAuthentication] [bit] NULL,
	[RecurrenceTime] [datetime2](0) NULL,
	[RecurrenceInterval] [int] NULL,
	[GetParam1] [nvarchar](100) NULL,
	[GetParam2] [nvarchar](100) NULL,
	[GetParam3] [nvarchar](100) NULL,
 CONSTRAINT [PK_MspCollectors] PRIMARY KEY CLUSTERED 
(
	[I3D] ASC
)
) ON [PRIMARY]";

        private string _createMspInvoiceHead = @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.TABLE_NAME = 'MspCollectorInvoiceHead' AND C.TABLE_SCHEMA = 'dbo')
CREATE TABLE [dbo].[MspCollectorInvoiceHead](
	[I3D] [int] IDENTITY(1,1) NOT NULL,
	[MspCollectorI3D] [int] NOT NULL,
	[InvoiceNumber] [nvarchar](50) NULL,
	[InvoiceDate] [datetime2](0) NULL,
	[Currency] [nvarchar](10) NULL,
 CONSTRAINT [PK_MspCollectorInvoiceHead] PRIMARY KEY CLUSTERED 
(
	[I3D] ASC
)
) ON [PRIMARY]
";

        /// <summary>
        /// Quantity and Price are numeric(9,2), which allows seven digits before the point and two
        /// after. The largest value is therefore 9999999.99, and 1.005 is stored rounded to two
        /// places.
        /// </summary>
        private string _createMspInvoiceItems = @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.TABLE_NAME = 'MspCollectorInvoiceItems' AND C.TABLE_SCHEMA = 'dbo')
CREATE TABLE [dbo].[MspCollectorInvoiceItems](
	[I3D] [int] IDENTITY(1,1) NOT NULL,
	[MspCollectorInvoiceHeadI3D] [int] NOT NULL,
	[MspArticleReferncesI3D] [int] NOT NULL,
	[MspCustomerReferncesI3D] [int] NOT NULL,
	[Quantity] [numeric](9, 2) NULL,
	[Price] [numeric](9, 2) NULL,
 CONSTRAINT [PK_MspCollectorInvoiceItems] PRIMARY KEY CLUSTERED 
(
	[I3D] ASC
)
) ON [PRIMARY]";

        private string _createMspCustomerReferences = @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.TABLE_NAME = 'MspCustomerReferences' AND C.TABLE_SCHEMA = 'dbo')
CREATE TABLE [dbo].[MspCustomerReferences](
	[I3D] [int] IDENTITY(1,1) NOT NULL,
	[MspCollectorI3D] [int] NOT NULL,
	[SupplierCustomerID] [varchar](50) NULL,
	[SupplierCustomerName] [varchar](50) NULL,
	[BradefenCustomerI3D] [int] NULL,
 CONSTRAINT [PK_MspCusomerReferences] PRIMARY KEY CLUSTERED 
(
	[I3D] ASC
)
) ON [PRIMARY]";

        private string _createMspArticleReferences = @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.TABLE_NAME = 'MspArticleReferences' AND C.TABLE_SCHEMA = 'dbo')
CREATE TABLE [dbo].[MspArticleReferences](
	[I3D] [int] IDENTITY(1,1) NOT NULL,
	[SupplierArticleID] [nvarchar](50) NOT NULL,
	[MspCollectorI3D] [int] NOT NULL,
	[SupplierArticleLabel] [nvarchar](100) NULL,
	[SupplierArticleDescription] [nvarchar](200) NULL,
 CONSTRAINT [PK_MspArticleReferences] PRIMARY KEY CLUSTERED 
(
	[I3D] ASC
)
) ON [PRIMARY]";

        /// <summary>
        /// Each row links one article reference to one Bradefen article by I3D. No unique
        /// constraint is set, so the same pair can be stored more than once.
        /// </summary>
        private string _createMspArticleToBradefenArticle = @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.TABLE_NAME = 'MspArticleToBradefenArticle' AND C.TABLE_SCHEMA = 'dbo')
CREATE TABLE [dbo].[MspArticleToBradefenArticle](
	[I3D] [int] IDENTITY(1,1) NOT NULL,
	[MspArticleReferencesI3D] [int] NOT NULL,
	[BradefenArticleI3D] [int] NOT NULL,
 CONSTRAINT [PK_MspArticleToBradefenArticle] PRIMARY KEY CLUSTERED 
(
	[I3D] ASC
)
) ON [PRIMARY]";

        public override Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements.ScriptCollectionSource ScriptCollection => Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        public override int ScriptNumber => 11454;

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Collectors are yielded first, before the tables whose MspCollectorI3D columns refer to
        /// them. Because each statement is guarded on its own, an earlier partial run keeps the
        /// tables it finished, and this run creates only the missing ones.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _createMspCollectors;
            yield return _createMspInvoiceHead;
            yield return _createMspInvoiceItems;
            yield return _createMspCustomerReferences;
            yield return _createMspArticleReferences;
            yield return _createMspArticleToBradefenArticle;
        }

        public override Version ApplicationVersion => new Version(2, 0, 2304, 0);
    }
}
