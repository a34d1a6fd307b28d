/*
 * Adds three columns to AccountCustomers: two bit columns, CanSeeTicketsSBO and
 * CustomerApprovalEnabledSBO, which get the extra arguments false and "0", and one date column,
 * TicketsVisibleFromDateSBO.
 */
#region using

using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

#endregion

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11210 : BaseScriptMethod
    {
        #region properties

        public override int ScriptNumber => 11210;

        public override Version ApplicationVersion => new(2, 0, 2202);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        #endregion
        #region methods

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("AccountCustomers", "CanSeeTicketsSBO", "bit", false, "0");
            // DateTime2(0) keeps no fractional seconds, so a time of 12:30:45.7 is stored rounded
            // to 12:30:46. This column gets no extra arguments.
            yield return ScriptHelpers.AddColumnIfNotExists("AccountCustomers", "TicketsVisibleFromDateSBO", "DateTime2(0)");
            yield return ScriptHelpers.AddColumnIfNotExists("AccountCustomers", "CustomerApprovalEnabledSBO", "bit", false, "0");
        }

        #endregion
    }
}
