using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
	/// <summary>
	/// This Data Transfer Object represents an object of type 'BookKeepingExportSettingsFilter'.
	/// </summary>
	[DataContractAttribute(Name="BookKeepingExportSettingsFilter")]
	public class BookKeepingExportSettingsFilter 
	{	
		/// <summary>
		/// Initialized to an empty list so callers can add status values without a null check.
		/// </summary>
		[DataMember(Name="Status", Order=1)]
		public List<System.Int32> Status
		{
			get;
			set;
		}

		#region Constructor

		public BookKeepingExportSettingsFilter()
		{
			Status = new List<System.Int32>();
		}

		#endregion
	}
}
