/*
 * A travel expense category with name, description, icon bytes, account number, default VAT id and
 * audit fields. Categories nest as a tree through SubCategories.
 */
using Bradefen.Interfaces;
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Purchasing.TravelExpense
{
	public class TravelExpenseCategory : BaseEntity
	{
		public TravelExpenseCategory()
		{
			// A leaf gets an empty list, not null, so callers can add children or iterate without
			// a null check.
			SubCategories = new List<TravelExpenseCategory>();
		}

		public string Name { get; set; }

		public string Description { get; set; }

		public byte[] Icon { get; set; }

		public int Account { get; set; }

		public DateTime CreatedDate { get; set; }

		public int CreatedBy { get; set; }

		public DateTime ChangedDate { get; set; }

		public bool IsDeactivated { get; set; }

		public int DefaultVATI3D { get; set; }

		public IList<TravelExpenseCategory> SubCategories { get; set; }
	}
}
