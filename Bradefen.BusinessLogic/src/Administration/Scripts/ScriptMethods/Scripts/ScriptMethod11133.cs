using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11133 : BaseScriptMethod
    {
        public override int ScriptNumber => 11133;
        public override Version ApplicationVersion => new Version(2, 0, 2108, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Unlike the guarded steps, this statement has no existence check, so the batch fails if
        /// the trigger is not present.
        /// </summary>
        private string _enableTrigger = @"enable trigger [dbo].[triToDoListeEsk] ON [dbo].[ToDoListe]";

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _enableTrigger;
        }
    }
}
