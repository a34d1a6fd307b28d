/*
 * Carries an optional date range for a customer data history query. Either bound may be null, and
 * nothing in this class checks that Begin lies before End or fills a missing bound.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
	/// <summary>
	/// This Data Transfer Object represents an object of type 'BookKeepingExportCustomerDataHistoryFilter'.
	/// </summary>
	[DataContractAttribute(Name="BookKeepingExportCustomerDataHistoryFilter")]
	public class BookKeepingExportCustomerDataHistoryFilter 
	{	
		[DataMember(Name="Begin", Order=1)]
		public System.Nullable<System.DateTime> Begin
		{
			get;
			set;
		}
		
		[DataMember(Name="End", Order=2)]
		public System.Nullable<System.DateTime> End
		{
			get;
			set;
		}

		#region Constructor

		public BookKeepingExportCustomerDataHistoryFilter()
		{
		}

		#endregion
	}
}
