using System.Runtime.Serialization;


namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
	/// <summary>
	/// The type of the uri of an account device
	/// </summary>
	[DataContractAttribute]
	public enum AccountDeviceUriKind
	{
		/// <summary>
		/// Any other type of uri
		/// </summary>
		[EnumMemberAttribute]
		Other = 0,

		/// <summary>
		/// A teamviewer uri
		/// </summary>
		[EnumMemberAttribute]
		TeamViewer = 1,

		/// <summary>
		/// A Supremo uri
		/// </summary>
		[EnumMemberAttribute]
		Supremo = 2,

		/// <summary>
		/// An RDP uri
		/// </summary>
		[EnumMemberAttribute]
		RDP = 3,

		/// <summary>
		/// A VNC uri
		/// </summary>
		[EnumMemberAttribute]
		VNC = 4,

		/// <summary>
		/// An other uri
		/// </summary>
		[EnumMemberAttribute]
		OtherConnections = 5,

		/// <summary>
		/// TANSS
		/// </summary>
		[EnumMemberAttribute]
		TANSS = 6,

		/// <summary>
		/// WOA
		/// </summary>
		[EnumMemberAttribute]
		WOASI = 7,

		/// <summary>
		/// An other helpdesk system
		/// </summary>
		[EnumMemberAttribute]
		OtherHelpdesks = 8,

		/// <summary>
		/// ELO
		/// </summary>
		[EnumMemberAttribute]
		ELO = 9,

		/// <summary>
		/// River Suite NOW
		/// </summary>
		[EnumMemberAttribute]
		Riversuite = 10,

		/// <summary>
		/// nAble
		/// </summary>
		[EnumMemberAttribute]
		Nable = 11,

		/// <summary>
		/// Other RMMs
		/// </summary>
		[EnumMemberAttribute]
		OtherRMMs = 12,
	}
}
