/*
 * Supplies the two rounding steps of the booking account split. GetRawGrossAmount builds a cent
 * target from gross sums rounded once per tax rate. FixDifferenceBetweenRawAndRoundedGrossAmount
 * then shifts split tax amounts by single cents until the rounded splits meet that target or no
 * split carries tax.
 */
using System;
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
	static class BookKeepingExportPriceHelper
	{
		internal static void FixDifferenceBetweenRawAndRoundedGrossAmount( decimal rawGrossAmount, decimal roundedGrossAmount, IList<BookKeepingExportAccountSplitDTO> lstItems )
		{
			decimal difference = rawGrossAmount - roundedGrossAmount;

			// Each pass moves the tax of every nonzero-tax split one cent towards the target in
			// list order, stopping mid-pass once the difference reaches zero. A remainder under
			// one cent is left as is.
			while( Math.Abs( difference ) >= 0.01m )
			{
				decimal chunk = 0.01m;

				if( difference > decimal.Zero )
				{
					chunk *= decimal.MinusOne;
				}

				bool atLeastOneChange = false;

				foreach( BookKeepingExportAccountSplitDTO split in lstItems )
				{
					if( split.TaxAmount != 0 )
					{
						if( difference == 0 )
						{
							break;
						}

						split.TaxAmount -= chunk;
						difference += chunk;
						atLeastOneChange = true;
					}
				}

				if( !atLeastOneChange )
				{
					break;
				}
			}
		}

		internal static decimal GetRawGrossAmount( IList<BookKeepingExportAccountSplitDTO> lstItems )
		{
			Dictionary<decimal, decimal> dicGrossPricePerTaxRate = new Dictionary<decimal, decimal>();

			foreach( BookKeepingExportAccountSplitDTO split in lstItems )
			{
				if( !dicGrossPricePerTaxRate.ContainsKey( split.TaxRate ) )
				{
					dicGrossPricePerTaxRate.Add( split.TaxRate, decimal.Zero );
				}

				dicGrossPricePerTaxRate[ split.TaxRate ] += split.GrossAmount;
			}

			decimal rawGrossAmount = decimal.Zero;

			foreach( var item in dicGrossPricePerTaxRate )
			{
				// Rounding happens per rate, not per split. Two 19% splits of 0.004 each total
				// 0.008, which rounds to 0.01, although each alone would round to 0.00.
				rawGrossAmount += Math.Round( item.Value, 2, MidpointRounding.AwayFromZero );
			}

			return rawGrossAmount;
		}
	}
}
