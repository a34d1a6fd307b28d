/*
 * Backfills the IsAutomaticallyImported flag with one UPDATE, yielded by GetSqlQueries, that sets
 * it to 1 on GeraeteClickZaehlerHistory rows that have an ImportFileName.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11112 : BaseScriptMethod
    {
        /// <summary>
        /// Rows whose ImportFileName is NULL fail the comparison and keep their flag, and a rerun
        /// only writes the same value again.
        /// </summary>
        private string _update = "UPDATE GeraeteClickZaehlerHistory SET IsAutomaticallyImported = 1 WHERE ImportFileName > ''";

        public override int ScriptNumber => 11112;

        public override Version ApplicationVersion => new Version(2, 0, 2107, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _update;
        }
    }
}
