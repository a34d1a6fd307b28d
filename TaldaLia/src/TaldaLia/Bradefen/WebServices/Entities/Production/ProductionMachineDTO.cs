using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Production
{
	/// <summary>
	/// Represents a data transfer object for the production machine
	/// </summary>
	[DataContract]
	public class ProductionMachineDTO : BaseDTO
	{
		/// <summary>
		/// Name of the machine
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
			get;
			set;
		}

		/// <summary>
		/// DTO of the machine kind
		/// </summary>
		[DataMember]
		public ProductionMachineKindDTO ProductionMachineKind
		{
			// This and ProductionMachineLocation are nested DTOs and may be null.
			get;
			set;
		}

		/// <summary>
		/// DTO of the machine location
		/// </summary>
		[DataMember]
		public ProductionMachineLocationDTO ProductionMachineLocation
		{
			get;
			set;
		}

		/// <summary>
		/// Kind of Run
		/// </summary>
		[DataMember]
		public int RunKind
		{
			// This is an int code, not an enum.
			get;
			set;
		}

		/// <summary>
		/// How much can produced per run
		/// </summary>
		[DataMember]
		public int AmountPerRun
		{
			get;
			set;
		}

		/// <summary>
		/// How much runs per Day
		/// </summary>
		[DataMember]
		public int RunsPerDay
		{
			// AmountPerRun times RunsPerDay gives daily output. Example: 50 per run and 4 runs
			// make 200 per day.
			get;
			set;
		}
	}
}
