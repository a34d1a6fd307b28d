using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes
{
	/// <summary>
	/// Describes the type of connection from one process step to the next
	/// </summary>
	[DataContractAttribute]
	public enum BindingKind
	{
		/// <summary>
		/// This path does not depend on a specific outcome in the previous step
		/// </summary>
		[EnumMemberAttribute]
		Default = 0,

		/// <summary>
		/// Follow this path if the outcome was "yes"
		/// </summary>
		[EnumMemberAttribute]
		DecisionYes = 1,

		/// <summary>
		/// Follow this path if the outcome was "no"
		/// </summary>
		[EnumMemberAttribute]
		DecisionNo = 2,

		/// <summary>
		/// Follow this path if the outcome contained a certain value
		/// </summary>
		[EnumMemberAttribute]
		DesicionWithText = 3
	}

}
