/*
 * Creates a nonclustered index on hlpdsk_requests.KundeI3D unless sys.indexes already holds an
 * index of that name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11134 : BaseScriptMethod
    {
        public override int ScriptNumber => 11134;
        public override Version ApplicationVersion => new Version(2, 0, 2108, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Written as a get-only property rather than a field. Each read returns the same constant
        /// literal, so GetSqlQueries yields identical SQL on every call. The index has the single
        /// key column and no INCLUDE columns.
        /// </summary>
        private string _script {
            get {
                return @"IF NOT EXISTS (SELECT * FROM sys.indexes WHERE name = 'idxHlpdsk_requests_KundeI3D') BEGIN
	CREATE NONCLUSTERED INDEX idxHlpdsk_requests_KundeI3D
	ON [dbo].[hlpdsk_requests] ([KundeI3D])
END;";
            }
        }

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _script;
        }
    }
}
