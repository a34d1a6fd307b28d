/*
 * Adds an ImportID column to GeraeteClickZaehlerHistory and redefines its Grund column as
 * varchar(500).
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11222 : BaseScriptMethod
    {
        public override int ScriptNumber => 11222;

        public override Version ApplicationVersion => new Version(2, 0, 2202, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// ALTER COLUMN restates the type, and existing values must fit into varchar(500) for SQL
        /// Server to accept it.
        /// </summary>
        private string _alterTable = @"alter table GeraeteClickZaehlerHistory
                                   alter column Grund varchar(500)";

        public override IEnumerable<string> GetSqlQueries()
        {
            // This overload takes the schema name as an extra first argument, unlike the four- and
            // five-argument calls in the other scripts.
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "GeraeteClickZaehlerHistory", "ImportID", "int", true);
            yield return _alterTable;
        }
    }
}
