/*
 * Adds a TicketProjectMemberType int column to TaskManagementActionCustomerMailRecipient through
 * the shared column helper, as the only statement from GetSqlQueries.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// 2.0.2111.0 add ticket project member type to TaskManagementActionCustomerMailRecipient
    /// </summary>
    internal class ScriptMethod11178 : BaseScriptMethod
    {
        #region Properties

        public override int ScriptNumber
        {
            get { return 11178; }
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
            // Passes true, like the AccountCustomers column in 11172, but gives no fifth argument.
            // In that position, 11172 passes null and 11174 passes "0".
            yield return ScriptHelpers.AddColumnIfNotExists("TaskManagementActionCustomerMailRecipient", "TicketProjectMemberType", "int", true);
        }

        #endregion
    }
}
