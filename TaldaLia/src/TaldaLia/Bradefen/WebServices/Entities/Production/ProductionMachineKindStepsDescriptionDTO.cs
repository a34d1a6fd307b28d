using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Production
{
	/// <summary>
	/// Represents a data transfer object for the steps description of a production machine kind
	/// </summary>
	[DataContract]
	public class ProductionMachineKindStepsDescriptionDTO : BaseDTO
	{
		/// <summary>
		/// Description of the steps
		/// </summary>
		[DataMember]
		public String Description
		{
			get;
			set;
		}

		/// <summary>
		/// I3D of the machine kind
		/// </summary>
		[DataMember]
		public int MachineKindI3D
		{
			// This links the description to a ProductionMachineKindDTO by key, not by a nested
			// object.
			get;
			set;
		}

		/// <summary>
		/// True, if it's active
		/// </summary>
		[DataMember]
		public bool IsActive
		{
			get;
			set;
		}
	}
}
