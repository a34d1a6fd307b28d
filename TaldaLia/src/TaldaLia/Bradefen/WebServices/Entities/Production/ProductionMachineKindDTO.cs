using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Production
{
	/// <summary>
	/// Represents a data transfer object for the production machine kind
	/// </summary>
	[DataContract]
	public class ProductionMachineKindDTO : BaseDTO
	{
		/// <summary>
		/// Name of the machine kind
		/// </summary>
		[DataMember]
		public string Name
		{
			get;
			set;
		}

		/// <summary>
		/// True, if it's active
		/// </summary>
		[DataMember]
		public bool IsActive
		{
			// ProductionMachineFilter filters on this flag when IsActive is set.
			get;
			set;
		}
	}
}
