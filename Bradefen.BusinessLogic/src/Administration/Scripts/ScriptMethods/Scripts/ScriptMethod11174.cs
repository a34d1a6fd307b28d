/*
 * Adds a Number int column to TicketProjects through the shared column helper, as the only
 * statement from GetSqlQueries.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// 2.0.2111.0 Add project number to TicketProject table
    /// </summary>
    internal class ScriptMethod11174 : BaseScriptMethod
    {
        #region Properties

        public override int ScriptNumber
        {
            get { return 11174; }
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
            // Passes false and the default text "0", where the AccountCustomers column in 11172
            // passes true and null. The helper receives these arguments as given.
            yield return ScriptHelpers.AddColumnIfNotExists("TicketProjects", "Number", "int", false, "0");
        }

        #endregion
    }
}
