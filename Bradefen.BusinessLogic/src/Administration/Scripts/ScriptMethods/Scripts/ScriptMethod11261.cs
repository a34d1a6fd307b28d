/*
 * Redefines the CHECK constraints on the Receiver column of ReceiptProvisionSchemaItems and
 * ReceiptProvisionItems so that both tables accept the same ten receiver values. Each SQL string
 * drops the named constraint and then re-adds it under the same name. GetSqlQueries yields the
 * schema-item string before the item string.
 */
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11261 : BaseScriptMethod
    {
        /// <summary>
        /// The drop has to come before the add because both use the name Check_Receiver. The drop
        /// fails if no such constraint exists. The add checks existing rows, so any stored Receiver
        /// value outside the list stops it.
        /// </summary>
        private const string _updateCheckConstraintSchemaItems = @"
ALTER TABLE dbo.ReceiptProvisionSchemaItems DROP CONSTRAINT [Check_Receiver];

ALTER TABLE dbo.ReceiptProvisionSchemaItems
ADD CONSTRAINT [Check_Receiver] CHECK ([Receiver] IN ('FixedEmployee', 'CustomerAdviser1', 'CustomerAdviser2', 'CustomerAdviser3', 'CustomerAdviser4', 'CustomerAdviser5', 'CustomerAdviser6', 'ReceiptEditor', 'ReceiptAdviser1', 'ReceiptAdviser2'))";
        /// <summary>
        /// This list matches the schema-item constraint. A value added to only one of the two lists
        /// is rejected by the other table.
        /// </summary>
        private const string _updateCheckConstraintReceiptItems = @"
ALTER TABLE dbo.ReceiptProvisionItems DROP CONSTRAINT [Check_ReceiptProvisionItems_Receiver];

ALTER TABLE dbo.ReceiptProvisionItems
ADD CONSTRAINT [Check_ReceiptProvisionItems_Receiver] CHECK ([Receiver] IN ('FixedEmployee', 'CustomerAdviser1', 'CustomerAdviser2', 'CustomerAdviser3', 'CustomerAdviser4', 'CustomerAdviser5', 'CustomerAdviser6', 'ReceiptEditor', 'ReceiptAdviser1', 'ReceiptAdviser2'))";

        /// <summary>
        /// ScriptNumber
        /// </summary>
        public override int ScriptNumber
        {
            get { return 11261; }
        }
        /// <summary>
        /// ApplicationVersion
        /// </summary>
        public override System.Version ApplicationVersion
        {
            get { return new System.Version(2, 0, 2204, 0); }
        }

        /// <summary>
        /// MethodKind
        /// </summary>
        public override ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        /// <summary>
        /// ScriptCollection
        /// </summary>
        public override SqlStatements.ScriptCollectionSource ScriptCollection
        {
            get
            {
                return SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
            }
        }

        /// <summary>
        /// GetSqlQueries
        /// 
        /// Startet das Update
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _updateCheckConstraintSchemaItems;
            yield return _updateCheckConstraintReceiptItems;
        }
    }
}
