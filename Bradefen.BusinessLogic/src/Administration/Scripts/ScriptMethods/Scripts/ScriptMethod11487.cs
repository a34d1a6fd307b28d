/*
 * Swaps SubObjectKind values 1 and 2 on Mailvorlagen rows with ObjectKind 7600072 and no
 * ObjectI3D. Rows with other SubObjectKind values are left unchanged.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11487 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(2, 0, 2307, 000);
        /// <summary>
        /// The IIF flips each row in one pass, so 1 becomes 2 and 2 becomes 1. Running it twice
        /// restores the original values.
        /// </summary>
        private const string _swapRows = @"
UPDATE m
SET SubObjectKind = IIF(m.SubObjectKind = 1, 2, 1)
FROM Mailvorlagen m
WHERE m.ObjectKind = 7600072 AND m.ObjectI3D IS NULL AND m.SubObjectKind IN (1, 2)
";

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _swapRows;
        }
    }
}
