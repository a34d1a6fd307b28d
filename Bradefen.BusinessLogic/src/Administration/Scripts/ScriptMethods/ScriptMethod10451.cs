/*
 * Script step 10451 is a table manipulation step in the third SQL script collection, tied to
 * application version 2.0.34.13.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10451 : BaseScriptMethod
    {
        public override int ScriptNumber => 10451;
        public override System.Version ApplicationVersion => new(2, 0, 34, 13);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            return new[]
            {
                "AddColumnsToPasswordManagerGuidelines",
            };
        }
    }
}
