/*
 * Revenue of one timer within a CRM project ticket: the employee, start and stop, duration, break,
 * article, flags and price.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Customers.CrmProjects.ObjectRevenues
{
	[DataContract]
	public class CrmProjectTimerObjectRevenueDTO
	{
		#region Properties

		[DataMember]
		public int TimerI3D { get; set; }

		[DataMember]
		public int EmployeeI3D { get; set; }

		[DataMember]
		public string EmployeeName { get; set; }

		[DataMember]
		public DateTime Start { get; set; }

		[DataMember]
		public DateTime Stop { get; set; }

		/// <summary>
		/// Timer and Break are TimeSpans, which the data contract serializer writes as XML
		/// durations; for example, 90 minutes becomes PT1H30M. Nothing here ties them to Stop minus
		/// Start.
		/// </summary>
		[DataMember]
		public TimeSpan Timer { get; set; }

		[DataMember]
		public TimeSpan Break { get; set; }

		[DataMember]
		public int ArticleI3D { get; set; }

		[DataMember]
		public string ArticleCode { get; set; }

		[DataMember]
		public bool IsCalculable { get; set; }

		[DataMember]
		public bool IsPlanned { get; set; }

		[DataMember]
		public decimal Price { get; set; }

		#endregion
	}
}
