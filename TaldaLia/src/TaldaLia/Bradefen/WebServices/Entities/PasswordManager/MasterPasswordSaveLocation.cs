using System.Runtime.Serialization;


namespace TaldaLia.Bradefen.WebServices.Entities.PasswordManager
{
	/// <summary>
	/// Numbering starts at 1 and SecureFile implicitly takes 2, so a default value of 0 matches
	/// neither location.
	/// </summary>
	[DataContractAttribute]
	public enum MasterPasswordSaveLocation
	{
		/// <summary>
		/// The password is saved in the appsettings table in the configuration database
		/// </summary>
		[EnumMemberAttribute]
		ConfigurationDatabase = 1,

		/// <summary>
		/// The password is saved in a file
		/// </summary>
		[EnumMemberAttribute]
		SecureFile
	}
}
