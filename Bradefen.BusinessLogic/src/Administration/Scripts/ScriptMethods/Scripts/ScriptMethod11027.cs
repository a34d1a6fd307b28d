using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11027 : BaseScriptMethod
    {
        /// <summary>
        /// numeric(9,2) keeps seven digits before the decimal point and two after, so the largest
        /// value is 9999999.99. A stored value such as 1.255 is rounded to two decimals. There is
        /// no existence guard, so the ALTER runs on every execution.
        /// </summary>
        private const string _stunden1 = "alter table EskalationTypen alter column Stunden1 numeric(9,2)";
        private const string _stunden2 = "alter table EskalationTypen alter column Stunden2 numeric(9,2)";
        private const string _stunden3 = "alter table EskalationTypen alter column Stunden3 numeric(9,2)";

        public override int ScriptNumber => 11027;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 2102, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _stunden1;
            yield return _stunden2;
            yield return _stunden3;
        }
    }
}
