/*
 * Changes the type of EDIDeliveryItems.TrackingURL to nvarchar(500) with one ALTER statement.
 */
#nullable enable

using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11477 : BaseScriptMethod
    {
        /// <summary>
        /// No NULL or NOT NULL is stated, so SQL Server applies its default nullability to the
        /// column. The ALTER fails if a stored value is too long to fit 500 characters.
        /// </summary>
        private const string _alter = "alter table EDIDeliveryItems alter column TrackingURL nvarchar(500)";

        public override Version ApplicationVersion => new(2, 0, 2306, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _alter;
        }
    }
}
