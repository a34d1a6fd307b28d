/*
 * Holds a reusable helpdesk solution text with optional category keys, the employees who created
 * and changed it, and a state value.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Support
{
	[DataContract]
	public class HelpdeskSolutionDTO : BaseDTO
	{
		[DataMember]
		public int Number { get; set; }

		[DataMember]
		public string Caption { get; set; }

		/// <summary>
		/// Plain and rich text versions are separate members, and nothing here keeps them
		/// consistent.
		/// </summary>
		[DataMember]
		public string Solution { get; set; }

		[DataMember]
		public string SolutionRichtext { get; set; }

		[DataMember]
		public int? MainCategoryI3D { get; set; }

		[DataMember]
		public int? SubCategory1I3D { get; set; }

		[DataMember]
		public int? SubCategory2I3D { get; set; }

		/// <summary>
		/// Unlike the nullable flags in sibling DTOs, ForAll is a plain bool and defaults to false.
		/// </summary>
		[DataMember]
		public bool ForAll { get; set; }

		[DataMember]
		public Bradefen.Data.WebServices.Administration.Employees.EmployeePreviewDTO ChangedFrom { get; set; }

		/// <summary>
		/// Not nullable, so an unset creation date is sent as DateTime.MinValue.
		/// </summary>
		[DataMember]
		public DateTime CreatedDate { get; set; }

		[DataMember]
		public Bradefen.Data.WebServices.Administration.Employees.EmployeePreviewDTO CreatedFrom { get; set; }

		[DataMember]
		public int State { get; set; }
	}
}
