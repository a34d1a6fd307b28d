using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.AppGroupCustomerAdministration
{
	/// <summary>
	/// Represents a filter for loading <see cref="AppGroupCustomerAssignmentDTO" />.
	/// </summary>
	[DataContract]
	public class AppGroupCustomerAssignmentFilter
	{
		#region Fields

		/// <summary>
		/// Gets or sets the I3Ds to filter to, can be <c>null</c>.
		/// </summary>
		/// <value>
		/// The I3Ds.
		/// </value>
		[DataMember]
		public List<int> I3Ds
		{
			get;
			set;
		}

		/// <summary>
		/// Can be null like I3Ds. When both lists are set, they apply together.
		/// </summary>
		[DataMember]
		public List<int> AppGroupListI3Ds
		{
			get;
			set;
		}
		#endregion
	}
}
