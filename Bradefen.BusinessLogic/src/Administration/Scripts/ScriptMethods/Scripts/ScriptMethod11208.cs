/*
 * Adds BradefenOrderI3D and State int columns to the EDI order response and invoice head tables,
 * then fills them in. Each head's BradefenOrderI3D is taken from the current BestKopf2 version
 * whose Nummer equals the head's BradefenOrderNumber. State is set to 0 wherever it is NULL.
 */
#region using
using System;
using System.Collections.Generic;
using System.Linq;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
#endregion

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11208 : BaseScriptMethod
    {
        #region properties

        public override int ScriptNumber => 11208;

        public override Version ApplicationVersion => new(2, 0, 2202);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        #endregion
        #region methods

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("EDIOrderResponseHead", "BradefenOrderI3D", "int");
            yield return ScriptHelpers.AddColumnIfNotExists("EDIInvoiceHead", "BradefenOrderI3D", "int");
            yield return ScriptHelpers.AddColumnIfNotExists("EDIOrderResponseHead", "State", "int");
            yield return ScriptHelpers.AddColumnIfNotExists("EDIInvoiceHead", "State", "int");

            // The backfills must run after the columns are added. An order number that matches no
            // current order version leaves BradefenOrderI3D as NULL. If the number matches several
            // current heads, each row takes one of them with no defined choice.
            yield return _updateResponseI3D;
            yield return _updateInvoiceI3D;
            yield return _updateResponseState;
            yield return _updateInvoiceState;
        }

        #endregion

        #region sql statements
#pragma warning disable

        /// <summary>
        /// Only heads with AktuelleVersion exactly 1 match, so a NULL there is not taken as
        /// current. Matched rows are overwritten even if they already hold a value, while unmatched
        /// rows keep theirs.
        /// </summary>
        private string _updateResponseI3D = """
            update h set h.BradefenOrderI3D = bk.I3D
            from EDIOrderResponseHead h
            inner join BestKopf2 bk on bk.Nummer = h.BradefenOrderNumber and bk.AktuelleVersion = 1
            """;
        private string _updateInvoiceI3D = """
            update h set h.BradefenOrderI3D = bk.I3D
            from EDIInvoiceHead h
            inner join BestKopf2 bk on bk.Nummer = h.BradefenOrderNumber and bk.AktuelleVersion = 1
            """;

        /// <summary>
        /// Touches only rows whose State is NULL, so rows that already hold a state, such as 2,
        /// stay as they are.
        /// </summary>
        private string _updateResponseState = """
            update EDIOrderResponseHead set State = 0 where State is Null
            """;
        private string _updateInvoiceState = """
            update EDIInvoiceHead set State = 0 where State is Null
            """;
#pragma warning restore
        #endregion
    }
}
