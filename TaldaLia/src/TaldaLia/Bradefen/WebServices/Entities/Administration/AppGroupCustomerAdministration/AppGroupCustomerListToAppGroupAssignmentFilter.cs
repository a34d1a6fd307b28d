/*
 * Query filter made of id lists for app group customer list assignments. How a null or empty list
 * narrows the result is decided by the code that applies the filter.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.AppGroupCustomerAdministration;

[DataContract]
public class AppGroupCustomerListToAppGroupAssignmentFilter
{
	#region Properties

	[DataMember]
	public List<int> I3Ds { get; set; }

	[DataMember]
	public List<int> AppGroupI3Ds { get; set; }

	[DataMember]
	public List<int> AppGroupCustomerListI3Ds { get; set; }

	#endregion
}
