/*
 * Adds a BIT column UpdateVKsInPartList to the ARTIK table through
 * ScriptHelpers.AddColumnIfNotExists, as its single statement.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11293 : BaseScriptMethod
    {
        public override int ScriptNumber { get => 11293; }

        public override Version ApplicationVersion { get => new(2, 0, 2206); }

        public override ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public override ScriptCollectionSource ScriptCollection
        {
            get { return ScriptCollectionSource.SQLScriptCollection4; }
        }

        public override IEnumerable<string> GetSqlQueries()
        {
            // Passes flag false and the default "0", the same pattern as the INT column script, so
            // 0 is the default given to the helper for this bit column.
            yield return ScriptHelpers.AddColumnIfNotExists("ARTIK", "UpdateVKsInPartList", "BIT", false, "0");
        }
    }
}
