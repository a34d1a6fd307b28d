/*
 * Yields one statement that creates dbo.CvisioSettings with Url, Token and IsActive columns. The
 * script is assigned to the SQLScriptCollectionMonitoring3 collection, and it is the only script
 * here that overrides ScriptCollection.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
	internal class ScriptMethod50797 : BaseScriptMethod
    {
        public override int ScriptNumber => 50797;

        /// <summary>
        /// A four-part Version. In .NET comparison, 11.0.2203 without a revision sorts below
        /// 11.0.2203.0, because a missing revision counts as -1.
        /// </summary>
        public override Version ApplicationVersion => new Version(11, 0, 2203, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

        public override IEnumerable<string> GetSqlQueries() 
        {
			yield return ScriptHelpers.AddTableIfNotExists(
				"dbo",
				"CvisioSettings",
				("Url", "nvarchar(512)", true, string.Empty),
				("Token", "nvarchar(512)", true, string.Empty),
				("IsActive", "bit", false, string.Empty));
        }
    }
}
