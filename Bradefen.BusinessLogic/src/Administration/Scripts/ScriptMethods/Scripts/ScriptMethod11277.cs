/*
 * Adds the bit column AccessDataDeletable to dbo.PasswordManagerGuidelines, fills it and pins it
 * to NOT NULL, as three statements run in the yielded order.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11277 : BaseScriptMethod
    {
        public override int ScriptNumber => 11277;
        public override Version ApplicationVersion => new Version(2, 0, 2204, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("PasswordManagerGuidelines", "AccessDataDeletable", "bit", allowNull: false);
            // No WHERE clause: every row's AccessDataDeletable is overwritten with its
            // AccessDataEditable value, on each run.
            yield return "UPDATE dbo.PasswordManagerGuidelines SET AccessDataDeletable = AccessDataEditable";
            // Runs after the update has given each row a value.
            yield return "ALTER TABLE dbo.PasswordManagerGuidelines ALTER COLUMN AccessDataDeletable BIT NOT NULL";
        }
    }
}
