/*
 * Reports version 2.0.2303.0 and yields four constant SQL statements in a fixed order: one delete
 * limited by OwnerKind, then three whole-table truncates.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11447 : BaseScriptMethod
    {
        private const string _deleteDocument = "delete from EDIDocuments where OwnerKind = 8";
        private const string _truncItemsToOrder = "truncate table EDIDeliveryItemsToOrder";
        private const string _truncItems = "truncate table EDIDeliveryItems";
        private const string _truncHead = "truncate table EDIDeliveryHead";

        public override Version ApplicationVersion { get { return new Version(2, 0, 2303, 0); } }

        public override IEnumerable<string> GetSqlQueries()
        {
            // The delete runs first and touches only EDIDocuments rows with OwnerKind 8; the
            // truncates that follow remove every row of their tables.
            yield return _deleteDocument;
            yield return _truncItemsToOrder;
            yield return _truncItems;
            yield return _truncHead;
        }
    }
}
