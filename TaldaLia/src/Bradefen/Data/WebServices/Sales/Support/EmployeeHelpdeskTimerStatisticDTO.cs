/*
 * Serialized row of an employee helpdesk timer statistic. It holds the employee's identity and
 * e-mail, a date given both whole and as nullable year, month and day parts, recorded seconds, and
 * three status flags.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Support
{
	[DataContract]
	public class EmployeeHelpdeskTimerStatisticDTO
	{
		[DataMember]
		public int RowNumber
		{
			get;
			set;
		}

		[DataMember]
		public int EmployeeI3D
		{
			get;
			set;
		}

		[DataMember]
		public string LastName
		{
			get;
			set;
		}

		[DataMember]
		public string FirstName
		{
			get;
			set;
		}

		[DataMember]
		public string EMail
		{
			get;
			set;
		}

		[DataMember]
		public DateTime? Date
		{
			get;
			set;
		}

		[DataMember]
		public int? Year
		{
			get;
			set;
		}

		[DataMember]
		public int? Month
		{
			get;
			set;
		}

		[DataMember]
		public int? Day
		{
			get;
			set;
		}

		[DataMember]
		public bool IsCalculable
		{
			get;
			set;
		}

		/// <summary>
		/// An unset value travels as null, which is distinct from a recorded 0. For example, 5400
		/// here is 90 minutes.
		/// </summary>
		[DataMember]
		public int? RecordedTimeInSeconds
		{
			get;
			set;
		}

		[DataMember]
		public bool IsTimeActive
		{
			get;
			set;
		}

		[DataMember]
		public bool IsEmployeeActive
		{
			get;
			set;
		}
	}
}
