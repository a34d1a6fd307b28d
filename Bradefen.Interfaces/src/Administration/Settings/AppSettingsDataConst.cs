/*
 * Three signature setting keys serialized by member name through DataContract and EnumMember;
 * numbering starts at 3, so 0 has no name.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Administration.Settings
{
	[DataContract]
	public enum AppSettingsDataConst
	{
		/// <summary>
		/// BradefenSignature
		/// </summary>
		[EnumMember]
		BradefenSignature = 3,
		[EnumMember]
		HelpdeskExternalSignature = 4,
		[EnumMember]
		HelpdeskInternalSignature = 5
	}
}
