/*
 * Wraps one CustomerPreviewDTO as Customer. The reference starts null, and a null member is
 * written as a nil element rather than left out.
 */
using Bradefen.Data.WebServices.Sales.Customers;
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.TaskManager.Actions
{
	[DataContractAttribute]
	public class TaskManagementActionCustomerDTO : BaseDTO
	{
        [DataMemberAttribute]
        public CustomerPreviewDTO Customer { get; set; }
    }
}
