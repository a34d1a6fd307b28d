/*
 * A named bookkeeping account system with default and active flags and its accounts.
 */
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Administration.BookKeepingAccountSystems
{
    public class BookKeepingAccountSystem : BaseEntity
    {
		public virtual string Name { get; set; }

        public virtual bool IsDefault { get; set; }

        public virtual bool IsActive { get; set; }

        /// <summary>
        /// No constructor fills this list, so it is null until assigned.
        /// </summary>
        public virtual IList<BookKeepingAccount> BookKeepingAccounts { get; set; }
    }
}
