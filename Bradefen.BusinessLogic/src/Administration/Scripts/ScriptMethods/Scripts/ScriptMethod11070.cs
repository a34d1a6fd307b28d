/*
 * Adds the ProductLifecycleInformations table to the database when it is not there yet, as script
 * 11070 of script collection 4. GetSqlQueries yields one guarded CREATE TABLE statement for the
 * caller to run. Because the statement checks for the table first, running it again leaves an
 * existing table and its rows untouched.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	internal class ScriptMethod11070 : BaseScriptMethod
	{
		public override int ScriptNumber => 11070;

		public override Version ApplicationVersion => new Version(2, 0, 2105, 0);

		public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

		public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

		public override IEnumerable<string> GetSqlQueries()
		{
			yield return _createProductLifecycleInfoTable;
		}

		/// <summary>
		/// The existence check matches TABLE_NAME in any schema, so a table of the same name in
		/// another schema also skips creation. I3D numbers rows from 1 upward by 1. Quantity is
		/// decimal(9,2), holding up to 9999999.99. Price and SumPrice are decimal(12,2), holding up
		/// to 9999999999.99.
		/// </summary>
		private string _createProductLifecycleInfoTable = @"
			IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'ProductLifecycleInformations') 
			BEGIN
				CREATE TABLE [dbo].[ProductLifecycleInformations](
					[I3D] [int] NOT NULL IDENTITY(1,1)  CONSTRAINT PK_ProductInformation PRIMARY KEY CLUSTERED,
					[SourceType] [int] NOT NULL,
					[ProductFamilyI3D] [int] NULL,
					[AccountI3D] [int] NOT NULL,
					[AccountName] [nvarchar](255) NOT NULL,
					[InvoiceI3D] [int] NULL,
					[InvoiceItemI3D] [int] NULL,
					[InvoiceNumber] [nvarchar](255) NULL,
					[InvoiceDate] [datetime2](0) NULL,
					[ArticleI3D] [int] NULL,
					[ArticleCode] [nvarchar](255) NULL,
					[ManufacturerCode] [nvarchar](255) NULL,
					[BarcodeI3D] [int] NULL,
					[Barcode] [nvarchar](200) NULL,
					[Quantity] [decimal](9,2) NOT NULL,
					[Price] [decimal](12,2) NOT NULL,
					[SumPrice] [decimal](12,2) NOT NULL,
					[Description] [nvarchar](max) NULL,
					[StartDate] [datetime2](0) NOT NULL,
					[EndDate] [datetime2](0) NOT NULL,
					[CreatedAt] [datetime2](0) NOT NULL,
					[ChangedAt] [datetime2](0) NOT NULL,
					[ChangedBy] [nvarchar](5) NOT NULL,
					[ChangedManually] [bit] NOT NULL,
					[ChangedmanuallyBy] [nvarchar](5) NULL,
					[Email] [nvarchar](255) NULL,
					[Adviser1] [nvarchar](5) NULL,
					[Adviser2] [nvarchar](5) NULL,
					[Adviser3] [nvarchar](5) NULL,
					[Adviser4] [nvarchar](5) NULL,
					[Comment] [nvarchar](4000) NULL,
					[IsDeactivated] [bit] NOT NULL,
					[IsOfferSent] [bit] NOT NULL
				)
			END";
	}
}
