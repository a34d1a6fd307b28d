/*
 * Logs one bookkeeping import: when it ran, which employee ran it, the import kind as an int, the
 * file text and a state value.
 */
using System;
using Bradefen.Data.Entities.EmployeeArea;

namespace Bradefen.Data.Entities.DataExchange.BookKeeping.Import
{
    [Serializable]
    public class BookKeepingImportHistory : BaseEntity
    {
        public virtual DateTime ImportTime { get; set; }

        public virtual EmployeeCompact ImportUser { get; set; }

        public virtual int ImportKind { get; set; }

        public virtual string ImportFileText { get; set; }

        public virtual int State { get; set; }
    }
}
