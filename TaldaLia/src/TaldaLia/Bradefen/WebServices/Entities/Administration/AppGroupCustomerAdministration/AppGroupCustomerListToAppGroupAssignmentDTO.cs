/*
 * Links an app group customer list to an app group by their ids, with an IsBlackList flag. It can
 * carry the list's customers as CustomerPreviewDTO items, and that list can be null when not
 * loaded.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Customers;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.AppGroupCustomerAdministration;

[DataContract]
public class AppGroupCustomerListToAppGroupAssignmentDTO : BaseDTO
{
	#region Properties

	[DataMember]
	public int AppGroupI3D { get; set; }

	[DataMember]
	public int AppGroupCustomerListI3D { get; set; }

	[DataMember]
	public bool IsBlackList { get; set; }

	[DataMember]
	public List<CustomerPreviewDTO> Customers { get; set; }

	#endregion
}
