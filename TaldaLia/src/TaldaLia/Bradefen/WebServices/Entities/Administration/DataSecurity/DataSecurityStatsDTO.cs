/*
 * Data contract for one line of clean-up statistics: an object label, a text, and the statistics
 * kind it belongs to.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.DataSecurity
{
	[DataContract]
	public class DataSecurityStatsDTO
	{
		#region Fields

		[DataMember]
		public string Object { get; set; }

		[DataMember]
		public string Text { get; set; }

		[DataMember]
		public DataSecurityCleanUpStatsKind CleanUpStatsKind { get; set; }
		#endregion
	}
}
