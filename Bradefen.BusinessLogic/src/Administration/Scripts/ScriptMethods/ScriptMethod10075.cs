/*
 * Passes cvw_ArticleSearch with the View kind, SQLScriptCollection1 and script number 10075 to
 * CreateSpecialObjectAlterIfExists and returns its Result unchanged. The class is tagged with
 * application version 2.0.14.7.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10075 : IScriptMethod
    {
        public int ScriptNumber => 10075;
        public Version ApplicationVersion => new(2, 0, 14, 7);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // View - cvw_ArticleSearch
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "cvw_ArticleSearch");
        }
    }
}
