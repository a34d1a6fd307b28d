using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10408 : BaseScriptMethod
    {
        public override int ScriptNumber => 10408;

        public override System.Version ApplicationVersion => new(2, 0, 33, 1);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// The trigger tri_ActivitySynchronisation is listed by script 10407, so it is a separate
        /// script from this statement.
        /// </summary>
        public override IEnumerable<string> GetScripts()
            => new string[]
            {
                "SyncTaetigkeitenWithAccountActivities"
            };
    }
}
