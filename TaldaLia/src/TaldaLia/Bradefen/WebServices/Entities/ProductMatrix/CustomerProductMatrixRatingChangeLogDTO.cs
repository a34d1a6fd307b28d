using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ProductMatrix
{
	/// <summary>
	/// Data transfer object for CustomerProductMatrixRatingChangeLog.
	/// </summary>
	[DataContract]
	public class CustomerProductMatrixRatingChangeLogDTO : BaseDTO
	{
		/// <summary>
		/// I3D of the employee.
		/// </summary>
		[DataMember]
		public Int32 EmployeeI3D
		{
			get;
			set;
		}

		/// <summary>
		/// Timestamp of the change log entry.
		/// </summary>
		[DataMember]
		public DateTime Timestamp
		{
			// Each entry records a single change: who made it, when, the new value and the reason.
			get;
			set;
		}

		/// <summary>
		/// Newly set rating value.
		/// </summary>
		[DataMember]
		public CustomerProductMatrixRatingValue? CustomerProductMatrixRatingValue
		{
			// This is nullable. Null records that the rating was cleared.
			get;
			set;
		}

		/// <summary>
		/// Reason for the change.
		/// </summary>
		[DataMember]
		public String Reason
		{
			get;
			set;
		}
	}
}
