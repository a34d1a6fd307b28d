/*
 * Yields four fixed SQL statements and reports version 2.0.2303.0: a filtered delete on
 * EDIDocuments, then truncation of three EDIDelivery tables.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11445 : BaseScriptMethod
    {
        private const string _deleteDocument = "delete from EDIDocuments where OwnerKind = 8";
        /// <summary>
        /// The delete above removes only rows whose OwnerKind is 8, but each truncate empties its
        /// whole table.
        /// </summary>
        private const string _truncItemsToOrder = "truncate table EDIDeliveryItemsToOrder";
        private const string _truncItems = "truncate table EDIDeliveryItems";
        private const string _truncHead = "truncate table EDIDeliveryHead";

        public override Version ApplicationVersion { get { return new Version(2, 0, 2303, 0); } }

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _deleteDocument;
            yield return _truncItemsToOrder;
            yield return _truncItems;
            yield return _truncHead;
        }
    }
}
