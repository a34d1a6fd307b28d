/*
 * Creates the ReceiptProvisionSchemas and ReceiptProvisionSchemaItems tables and adds a
 * ProvisionSchemaI3D int column to AccountCustomers. GetSqlQueries yields three statements in a
 * fixed order. Each table script is wrapped in an existence test on INFORMATION_SCHEMA.TABLES, so
 * it does nothing once a table of that name is present.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// 2.0.2112.0 Provisionsschema in AccountCustomer und Tabellen
    /// </summary>
    internal class ScriptMethod11172 : BaseScriptMethod
    {
        #region Members

        private const string CreateReceiptProvisionSchemasTable = @"
IF NOT EXISTS
(
    SELECT *
    FROM INFORMATION_SCHEMA.TABLES T
    WHERE T.TABLE_NAME = 'ReceiptProvisionSchemas'
)
BEGIN

CREATE TABLE [dbo].[ReceiptProvisionSchemas]
(
	[I3D] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](100) NOT NULL,
    CONSTRAINT [PK_ReceiptProvisionSchemas] PRIMARY KEY CLUSTERED ([I3D] ASC)
)

END";

        /// <summary>
        /// Each item belongs to one schema through ReceiptProvisionSchemaI3D. Receiver must be one
        /// of eight listed strings and Source one of three, so any other value or spelling is
        /// rejected on insert. Percentage is decimal(18, 7), which allows up to 11 digits before
        /// the point and 7 after; for example, 12.5 is stored as 12.5000000. The foreign key is
        /// added and enabled inside the same BEGIN block, so it is created only together with the
        /// table.
        /// </summary>
        private const string CreateReceiptProvisionSchemaItemsTable = @"
IF NOT EXISTS
(
    SELECT *
    FROM INFORMATION_SCHEMA.TABLES T
    WHERE T.TABLE_NAME = 'ReceiptProvisionSchemaItems'
)
BEGIN

CREATE TABLE [dbo].[ReceiptProvisionSchemaItems]
(
	[I3D] [int] IDENTITY(1,1) NOT NULL,
	[ReceiptProvisionSchemaI3D] [int] NOT NULL,
	[Receiver] [varchar](50) NOT NULL,
	[EmployeeI3D] [int] NULL,
	[Percentage] [decimal](18, 7) NOT NULL,
	[Source] [varchar](50) NOT NULL,
    CONSTRAINT [PK_ReceiptProvisionSchemaItems] PRIMARY KEY CLUSTERED ([I3D] ASC),
    CONSTRAINT [Check_Receiver] CHECK ([Receiver] IN ('FixedEmployee', 'CustomerAdviser1', 'CustomerAdviser2', 'CustomerAdviser3', 'CustomerAdviser4', 'ReceiptEditor', 'ReceiptAdviser1', 'ReceiptAdviser2')),
    CONSTRAINT [Check_Source] CHECK ([Source] IN ('All', 'ServiceOnly', 'ProductsOnly'))
)

ALTER TABLE [dbo].[ReceiptProvisionSchemaItems]  WITH CHECK ADD  CONSTRAINT [FK_ReceiptProvisionSchemaItems_ReceiptProvisionSchemas] 
FOREIGN KEY([ReceiptProvisionSchemaI3D]) REFERENCES [dbo].[ReceiptProvisionSchemas] ([I3D])

ALTER TABLE [dbo].[ReceiptProvisionSchemaItems] CHECK CONSTRAINT [FK_ReceiptProvisionSchemaItems_ReceiptProvisionSchemas]

END";

        #endregion

        #region Properties

        public override int ScriptNumber
        {
            get { return 11172; }
        }

        public override Version ApplicationVersion
        {
            // Reports 2.0.2112.0, while scripts 11173 to 11178 report 2.0.2111.0.
            get { return new Version(2, 0, 2112, 0); }
        }

        public override ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public override ScriptCollectionSource ScriptCollection
        {
            get { return ScriptCollectionSource.SQLScriptCollection4; }
        }

        #endregion

        #region Execution

        /// <summary>
        /// Order matters here: the item script's foreign key needs ReceiptProvisionSchemas to
        /// exist, so that table is yielded first.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return CreateReceiptProvisionSchemasTable;

            yield return CreateReceiptProvisionSchemaItemsTable;

            // Passes true and null as the last two arguments, where 11174 passes false and "0" for
            // TicketProjects.Number.
            yield return ScriptHelpers.AddColumnIfNotExists("AccountCustomers", "ProvisionSchemaI3D", "int", true, null);
        }

        #endregion
    }
}
