/*
 * Yields one DELETE that removes GroupToContingent rows where both ContractI3D and ElementI3D are
 * 0.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11186 : BaseScriptMethod
    {
		public override int ScriptNumber => 11186;

		public override Version ApplicationVersion => new(2, 00, 2201, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Rows with only one of the two ids at 0 stay, and so do rows with NULL in either column,
        /// since NULL = 0 is not true.
        /// </summary>
        private string _update = @"Delete from GroupToContingent where ContractI3D = 0 And ElementI3D = 0";

        public override IEnumerable<string> GetSqlQueries()
		{
			yield return _update;
		}
	}
}
