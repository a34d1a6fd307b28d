/*
 * Carries one to-do entry: an area and number, an optional Date and a required DueDate, a comment
 * and description, and nullable Read and Discarded ints. It also holds an ObjectRawType and
 * ObjectI3D pair, account id and name, a customer, a contact and a helpdesk status id.
 */
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.ToDoArea
{
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Data.WebServices.Sales.Customers;
using System;
using System.Runtime.Serialization;

/// <summary>
/// The using directives above sit inside the namespace block, so their names are resolved in the
/// context of the enclosing namespace.
/// </summary>
[DataContractAttribute]
	public class ToDoPreviewDTO : BaseDTO
	{
		[DataMemberAttribute]
		public string Area { get; set; }
		
		[DataMemberAttribute]
		public int? Number { get; set; }

		[DataMemberAttribute]
		public DateTime? Date { get; set; }

		/// <summary>
		/// DueDate is not nullable, so an unset value reads DateTime.MinValue, whereas Date stays
		/// null.
		/// </summary>
		[DataMemberAttribute]
		public DateTime DueDate { get; set; }

		[DataMemberAttribute]
		public string Comment { get; set; }

		[DataMemberAttribute]
		public string Description { get; set; }

		[DataMemberAttribute]
		public int? Read { get; set; }

		[DataMemberAttribute]
		public int? Discarded { get; set; }

		[DataMemberAttribute]
		public int ObjectRawType { get; set; }

		/// <summary>
		/// ObjectRawType and ObjectI3D are plain ints that read 0 when unset, so a zero pair cannot
		/// be told apart from an unassigned one here.
		/// </summary>
		[DataMemberAttribute]
		public int ObjectI3D { get; set; }

		[DataMemberAttribute]
		public int? AccountI3D { get; set; }

		[DataMemberAttribute]
		public string AccountName { get; set; }

		[DataMemberAttribute]
		public CustomerPreviewDTO Customer { get; set; }

		[DataMemberAttribute]
		public EmployeePreviewDTO Contact { get; set; }

		[DataMemberAttribute]
		public int? HelpdeskStatusI3D { get; set; }


	}
}
