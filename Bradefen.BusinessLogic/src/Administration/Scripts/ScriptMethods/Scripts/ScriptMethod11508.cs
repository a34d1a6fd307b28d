/*
 * Changes Rma.IsClosed to int, rebuilds the clustered index CI_RMA_HelpdeskI3D on Rma.HelpdeskI3D,
 * and adds a State column to RmaArticle.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11508 : BaseScriptMethod
    {
        private const string _alter = "alter table rma alter column IsClosed int";
        /// <summary>
        /// The drop must come before the create so that CREATE can reuse the index name. The lookup
        /// in sys.sysindexes matches by index name only.
        /// </summary>
        private const string _drop = "if exists (select * from sys.sysindexes s where s.name = 'CI_RMA_HelpdeskI3D') DROP INDEX [CI_RMA_HelpdeskI3D] ON [dbo].[Rma]";
        private const string _create = "CREATE CLUSTERED INDEX [CI_RMA_HelpdeskI3D] ON [dbo].[Rma]([HelpdeskI3D] ASC) ON [PRIMARY]";

        public override Version ApplicationVersion { get; } = new Version(2, 0, 2307, 00);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _alter;
            yield return _drop;
            yield return _create;
            // Here the helper gets table, column and type, without the schema argument passed in
            // other scripts.
            yield return ScriptHelpers.AddColumnIfNotExists("RmaArticle", "State", "int");
        }
    }
}
