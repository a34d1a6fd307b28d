using System.Runtime.Serialization;


namespace TaldaLia.Bradefen.WebServices.Entities.Processes
{
	/// <summary>
	/// Describes the type of path leading from one process design item to the next
	/// </summary>
	[DataContractAttribute]
	public enum BindingConnectorType
	{
		/// <summary>
		/// Straight path
		/// </summary>
		[EnumMemberAttribute]
		Straight = 0,

		/// <summary>
		/// Path depicted as arc
		/// </summary>
		[EnumMemberAttribute]
		Curved = 1,

		/// <summary>
		/// Path with right angle
		/// </summary>
		[EnumMemberAttribute]
		RightAngle = 2,
	}

}
