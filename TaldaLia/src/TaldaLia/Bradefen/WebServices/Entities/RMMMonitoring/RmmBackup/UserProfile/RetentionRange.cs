/*
 * One retention range: type, timestamp and count fields in jobs, days, weeks and months, plus week
 * and month offsets.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
	[DataContract]
	public class RetentionRange
	{
		[DataMember]
		public int Type { get; set; }

		/// <summary>
		/// Held as an int rather than a DateTime, so any time conversion happens outside this
		/// class.
		/// </summary>
		[DataMember]
		public int Timestamp { get; set; }

		[DataMember]
		public int Jobs { get; set; }

		[DataMember]
		public int Days { get; set; }

		[DataMember]
		public int Weeks { get; set; }

		[DataMember]
		public int Months { get; set; }

		[DataMember]
		public int WeekOffset { get; set; }

		[DataMember]
		public int MonthOffset { get; set; }
	}
}
