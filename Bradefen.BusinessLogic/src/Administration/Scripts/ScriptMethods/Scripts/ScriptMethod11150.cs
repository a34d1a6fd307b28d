/*
 * Creates a nonclustered index named NCI_ConnectionTickets_ExpireDate on
 * dbo.ConnectionTickets(ExpireDate) as system-data script 11150. The statement is guarded so it
 * creates the index only when no index of that name is found.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11150 : BaseScriptMethod
    {
        public override int ScriptNumber => 11150;

        public override Version ApplicationVersion => new(2, 0, 2110, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _sqlStatement;
        }

        /// <summary>
        /// The lookup in sys.indexes matches the index name on any table in the database, not just
        /// ConnectionTickets. With the index in place, queries that filter or sort on ExpireDate
        /// can seek rather than scan the table.
        /// </summary>
        private string _sqlStatement = @"IF NOT EXISTS (SELECT * FROM sys.indexes WHERE name = 'NCI_ConnectionTickets_ExpireDate') BEGIN
	CREATE NONCLUSTERED INDEX NCI_ConnectionTickets_ExpireDate ON dbo.ConnectionTickets(ExpireDate);
END;";
    }
}
