using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Production
{
	/// <summary>
	/// Filter-Dto for production machine kinds
	/// </summary>
	[DataContract]
	public class ProductionMachineKindFilter
	{
		/// <summary>
		/// I3D
		/// </summary>
		[DataMember]
		public int? I3D
		{
			// This filters by a single key, unlike the array in ProductionMachineFilter. Null
			// applies no key filter.
			get;
			set;
		}

		/// <summary>
		/// True, when it's active
		/// </summary>
		[DataMember]
		public bool? IsActive
		{
			get;
			set;
		}

		/// <summary>
		/// Name or description
		/// </summary>
		[DataMember]
		public string SearchText
		{
			get;
			set;
		}
	}
}
