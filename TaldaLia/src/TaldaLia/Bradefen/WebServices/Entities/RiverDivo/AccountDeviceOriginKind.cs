using System.Runtime.Serialization;


namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
	/// <summary>
	/// The origin of an account device
	/// </summary>
	[DataContractAttribute]
	public enum AccountDeviceOriginKind
	{
		/// <summary>
		/// The origin is any other application
		/// </summary>
		[EnumMemberAttribute]
		Other = 0,

		/// <summary>
		/// The origin is Bradefen
		/// </summary>
		[EnumMemberAttribute]
		Bradefen = 1,

		/// <summary>
		/// The origin is WOA
		/// </summary>
		[EnumMemberAttribute]
		WOASI = 2,

		/// <summary>
		/// The origin is River Suite
		/// </summary>
		[EnumMemberAttribute]
		Riversuite = 3
	}
}
