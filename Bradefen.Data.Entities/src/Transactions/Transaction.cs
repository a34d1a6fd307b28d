/*
 * Holds a transaction header: a CreatedBy number, name, comment, creation time and optional update
 * time, a double Price and a TransactionStatus.
 */
using System;
using TaldaLia.Bradefen.WebServices.Entities.Transactions;

namespace Bradefen.Data.Entities.Transactions
{
    public class Transaction : BaseEntity
	{
		public int CreatedBy { get; set; }

		public string Name { get; set; }

		public string Comment { get; set; }

		public DateTime DateCreated { get; set; }

		public DateTime? DateUpdated { get; set; }		

		public double Price { get; set; }

        public TransactionStatus Status { get; set; }
    }
}
