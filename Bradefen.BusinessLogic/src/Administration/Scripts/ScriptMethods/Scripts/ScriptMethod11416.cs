/*
 * Adds two rows, with ItemIndex 3 and 4 and Status 1, to VertragBepreisungArt through a single
 * INSERT yielded by GetSqlQueries.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11416 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new(2, 0, 2212, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _additionalSpecialPrices;
        }

        /// <summary>
        /// The column list fixes the order inside each VALUES tuple: ItemIndex, Text, Status.
        /// </summary>
        private const string _additionalSpecialPrices = @"
INSERT INTO dbo.VertragBepreisungArt (ItemIndex, Text, Status)
VALUES 
(3, 'Abschlag / Aufschlag auf VK', 1),
(4, 'Abschlag / Aufschlag auf Listenpreis', 1)";
    }
}
