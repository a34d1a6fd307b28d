/*
 * Creates the ReceiptProvisionItems table when no table of that name exists, as the only statement
 * from GetSqlQueries.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// 2.0.2111.0 ReceiptProvisionItems table
    /// </summary>
    internal class ScriptMethod11177 : BaseScriptMethod
    {
        #region Members

        /// <summary>
        /// Rows refer to a receipt through ReceiptI3D and ReceiptKind, with no foreign key. They
        /// repeat the Receiver, EmployeeI3D, Percentage and Source columns of
        /// ReceiptProvisionSchemaItems and add ActualEmployeeI3D and ActualProvision, both NOT
        /// NULL. The check constraints accept the same eight Receiver and three Source strings.
        /// Their names include the table name because constraint names must be unique within a
        /// schema, and 11172 already uses Check_Receiver and Check_Source.
        /// </summary>
        private const string CreateReceiptProvisionItemsTable = @"
IF NOT EXISTS
(
    SELECT *
    FROM INFORMATION_SCHEMA.TABLES T
    WHERE T.TABLE_NAME = 'ReceiptProvisionItems'
)
BEGIN

CREATE TABLE [dbo].[ReceiptProvisionItems](
	[I3D] [int] IDENTITY(1,1) NOT NULL,
	[ReceiptI3D] [int] NOT NULL,
	[ReceiptKind] [int] NOT NULL,
	[Receiver] [varchar](50) NOT NULL,
	[EmployeeI3D] [int] NULL,
	[Percentage] [decimal](18, 7) NOT NULL,
	[Source] [varchar](50) NOT NULL,
	[ActualEmployeeI3D] [int] NOT NULL,
	[ActualProvision] [decimal](18, 7) NOT NULL,
    CONSTRAINT [PK_ReceiptProvisionItems] PRIMARY KEY CLUSTERED ([I3D] ASC),
    CONSTRAINT [Check_ReceiptProvisionItems_Receiver] CHECK ([Receiver] IN ('FixedEmployee', 'CustomerAdviser1', 'CustomerAdviser2', 'CustomerAdviser3', 'CustomerAdviser4', 'ReceiptEditor', 'ReceiptAdviser1', 'ReceiptAdviser2')),
    CONSTRAINT [Check_ReceiptProvisionItems_Source] CHECK ([Source] IN ('All', 'ServiceOnly', 'ProductsOnly'))
)

END
";

        #endregion

        #region Properties

        public override int ScriptNumber
        {
            get { return 11177; }
        }

        public override Version ApplicationVersion
        {
            get { return new Version(2, 0, 2111, 0); }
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

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return CreateReceiptProvisionItemsTable;
        }

        #endregion
    }
}
