using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
	/// <summary>
	/// Size is 64-bit while both dates are 32-bit ints, so a date cannot exceed 2,147,483,647.
	/// </summary>
	[DataContract]
	public class SizeMeasurement
	{
		/// <summary>
		/// Size in Bytes
		/// </summary>
		[DataMember]
		public long Size { get; set; }

		/// <summary>
		/// Date when the measurement was started
		/// </summary>
		[DataMember]
		public int MeasureStarted { get; set; }

		/// <summary>
		/// Date when the measurement was completed.
		/// </summary>
		[DataMember]
		public int MeasureCompleted { get; set; }
	}
}
