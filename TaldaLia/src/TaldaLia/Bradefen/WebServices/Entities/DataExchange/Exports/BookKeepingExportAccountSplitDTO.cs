/*
 * Describes one account line of a bookkeeping export, with its tax data and its cost-centre
 * breakdown.
 */
using System;
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
	public class BookKeepingExportAccountSplitDTO
	{
		/// <summary>
		/// Starts CostCentres empty, so an instance made with new can take cost-centre entries
		/// without a null check.
		/// </summary>
		public BookKeepingExportAccountSplitDTO()
		{
			CostCentres = new List<BookKeepingExportAccountSplitCostCentreDTO>();
		}

		public int Account { get; set; }
		public decimal Amount { get; set; }
		/// <summary>
		/// Computed on each read and has no setter: Amount 50 with TaxAmount 7 yields 57, and the
		/// FC pair below works the same way.
		/// </summary>
		public decimal GrossAmount => Amount + TaxAmount;
		public decimal TaxAmount { get; set; }
		public decimal AmountFC { get; set; }
		public decimal TaxAmountFC { get; set; }
		public decimal GrossAmountFC => AmountFC + TaxAmountFC;
		public decimal TaxRate { get; set; }
		public int TaxAccount { get; set; }
		public string TaxId { get; set; }
		public string BookingText { get; set; }

		public IList<BookKeepingExportAccountSplitCostCentreDTO> CostCentres { get; set; }
		public string StorageAccount { get; set; }
		public DateTime? DeliveryDate { get; set; }
	}
}
