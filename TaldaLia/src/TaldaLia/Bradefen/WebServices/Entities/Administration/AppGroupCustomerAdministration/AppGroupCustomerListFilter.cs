using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.AppGroupCustomerAdministration
{
	/// <summary>
	/// Represents a filter for loading <see cref="AppGroupCustomerListDTO" />.
	/// </summary>
	[DataContract]
	public class AppGroupCustomerListFilter
	{
		#region Fields

		/// <summary>
		/// Gets or sets the I3Ds to filter to. Can be <c>null</c>.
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
		#endregion
	}
}
