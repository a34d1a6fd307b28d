/*
 * Adds an INT column PaymentOrderProcedure to BookKeepingExport through
 * ScriptHelpers.AddColumnIfNotExists, as this script's only statement.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11291 : BaseScriptMethod
    {
        public override int ScriptNumber { get => 11291; }

        /// <summary>
        /// Three-part version, so Revision is -1 rather than 0.
        /// </summary>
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
            // The flag is false and the default is passed as the text "0", in the same form as the
            // BIT column script.
            yield return ScriptHelpers.AddColumnIfNotExists("BookKeepingExport", "PaymentOrderProcedure", "INT",
                false, "0");

        }
    }
}
