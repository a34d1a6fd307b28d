/*
 * Rebuilds the SupplierEdiConfigurations table in SQL Server, then indexes it by supplier and
 * object kind. GetSqlQueries yields two statements in a fixed order: the table script comes first,
 * because the index script needs the table to exist.
 */
#nullable enable
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	internal class ScriptMethod11033 : BaseScriptMethod
	{
		/// <summary>
		/// If any column row exists for this table name, the drop branch runs and all existing rows
		/// are lost. Both branches create the same definition, so the result is always an empty
		/// table keyed by the I3D identity column.
		/// </summary>
		private const string _recreateTable = @"
		IF EXISTS
		(
			SELECT *
			FROM INFORMATION_SCHEMA.COLUMNS C 
			WHERE C.TABLE_NAME = 'SupplierEdiConfigurations'
		)
		BEGIN
			DROP TABLE [dbo].[SupplierEdiConfigurations]

			CREATE TABLE [dbo].[SupplierEdiConfigurations](
				[I3D] [int] IDENTITY(1,1) NOT NULL,
				[SupplierI3D] [int] NOT NULL,
				[ExportKind] [int] NOT NULL,
				[ObjectKind] [int] NOT NULL,
				[EdiDataType] [int] NULL,
				[OrderSender] [nvarchar](50) NULL,
				[Url] [nvarchar](500) NULL,
				[UseAuthentication] [bit] NOT NULL,
				[Username] [nvarchar](255) NULL,
				[Password] [nvarchar](255) NULL,
				[Port] [int] NULL,
				[Mask] [nvarchar](255) NULL,
				[Directory] [nvarchar](255) NULL,
				[DeleteAfterUpload] [bit] NULL,
				[Info] [nvarchar](2000) NULL,
			CONSTRAINT [PK__SupplierEdiConfigurations] PRIMARY KEY CLUSTERED 
			(
				[I3D] ASC
			)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
			) ON [PRIMARY]
		END
		ELSE 
		BEGIN
		CREATE TABLE [dbo].[SupplierEdiConfigurations](
				[I3D] [int] IDENTITY(1,1) NOT NULL,
				[SupplierI3D] [int] NOT NULL,
				[ExportKind] [int] NOT NULL,
				[ObjectKind] [int] NOT NULL,
				[EdiDataType] [int] NULL,
				[OrderSender] [nvarchar](50) NULL,
				[Url] [nvarchar](500) NULL,
				[UseAuthentication] [bit] NOT NULL,
				[Username] [nvarchar](255) NULL,
				[Password] [nvarchar](255) NULL,
				[Port] [int] NULL,
				[Mask] [nvarchar](255) NULL,
				[Directory] [nvarchar](255) NULL,
				[DeleteAfterUpload] [bit] NULL,
				[Info] [nvarchar](2000) NULL,
				CONSTRAINT [PK__SupplierEdiConfigurations] PRIMARY KEY CLUSTERED 
			(
				[I3D] ASC
			)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
			) ON [PRIMARY]
		END";

		/// <summary>
		/// Dropping a table also drops its indexes, so after a rebuild this name check finds
		/// nothing and the index is created again. Creation is skipped only when an index with this
		/// name already exists somewhere.
		/// </summary>
		private const string _createIndex = @"
		IF NOT EXISTS (SELECT * FROM sys.indexes ix WHERE ix.name = 'idxSupplierEdiConfigurations_SupplierIdObjectKind') 
		BEGIN
			CREATE INDEX idxSupplierEdiConfigurations_SupplierIdObjectKind ON [dbo].[SupplierEdiConfigurations] (SupplierI3D, ObjectKind);
		END";

        public override int ScriptNumber => 11033;

        public override Version ApplicationVersion => new(2, 0, 2103, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
		{
			yield return _recreateTable;
			// Yielded after the table script, so it runs against the table that script has just
			// created.
			yield return _createIndex;
		}
	}
}
