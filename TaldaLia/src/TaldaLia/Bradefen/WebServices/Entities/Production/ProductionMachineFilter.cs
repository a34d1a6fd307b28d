using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Production
{
	/// <summary>
	/// Filter-Dto for production machines
	/// </summary>
	[DataContract]
	public class ProductionMachineFilter
	{
		/// <summary>
		/// I3D's
		/// </summary>
		[DataMember]
		public int[] I3Ds
		{
			// A null array can mean the filter is not applied. A filter that is applied with an
			// empty array would match nothing.
			get;
			set;
		}

		/// <summary>
		/// True, when it's active
		/// </summary>
		[DataMember]
		public bool? IsActive
		{
			// This is nullable, so null can mean both active and inactive machines.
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

		/// <summary>
		/// I3Ds of the machine kinds
		/// </summary>
		[DataMember]
		public int[] MachineKindI3Ds
		{
			get;
			set;
		}

		/// <summary>
		/// I3Ds of the machine locations
		/// </summary>
		[DataMember]
		public int[] MachineLocationI3Ds
		{
			get;
			set;
		}
	}
}
