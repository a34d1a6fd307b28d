/*
 * Adds a purchase price column and an OriginWorkItemI3D column to ArticleWorkItems.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11223 : BaseScriptMethod
    {
        public override int ScriptNumber => 11223;

        public override Version ApplicationVersion => new Version(2, 0, 2202, 00);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            // Both calls pass true as the fourth argument and give no default, unlike calls that
            // pass false together with a default value.
            yield return ScriptHelpers.AddColumnIfNotExists("ArticleWorkItems", "PurchasePrice", "DECIMAL(18,7)", true);
            yield return ScriptHelpers.AddColumnIfNotExists("ArticleWorkItems", "OriginWorkItemI3D", "INT", true);
        }
    }
}
