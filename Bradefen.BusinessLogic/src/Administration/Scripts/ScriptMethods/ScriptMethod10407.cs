using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10407 : BaseScriptMethod
    {
        public override int ScriptNumber => 10407;

        public override System.Version ApplicationVersion => new(2, 0, 33, 1);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// This is the only script shown here that lists a trigger through GetTriggers instead of a
        /// helper call.
        /// </summary>
        public override IEnumerable<string> GetTriggers()
            => new string[]
            {
                "tri_ActivitySynchronisation"
            };
    }
}
