/*
 * Flags enum whose members each hold a single bit, so an account's state is the bitwise OR of its
 * members; None is 0, meaning no bit is set.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
	/// <summary>
	/// https://docs.microsoft.com/en-us/windows/win32/adschema/a-useraccountcontrol?redirectedfrom=MSDN
	/// </summary>
	[Flags]
	public enum UserAccountControl
	{
		None = 0,
		Script = 1,
		AccountDisable = 2,
		HomeDirRequired = 8,
		Lockout = 16,
		PasswordNotRequired = 32,
		PasswordCantChange = 64,
		EncryptedTextPasswordAllowed = 128,
		TempDuplicateAccount = 256,
		/// <summary>
		/// With DontExpirePassword added this gives 512 + 65536 = 66048, and HasFlag(NormalAccount)
		/// on 66048 is true.
		/// </summary>
		NormalAccount = 512,
		InterDomainTrustAccount = 2048,
		WorkstationTrustAccount = 4096,
		ServerTrustAccount = 8192,
		DontExpirePassword = 65536,
		MnsLogonAccount = 131072,
		SmartcardRequired = 262144,
		TrustedForDelegation = 524288,
		NotDelegated = 1048576,
		UseDesKeyOnly = 2097152,
		DontRequirePreAuth = 4194304,
		PasswordExpired = 8388608,
		TrustedToAuthenticateForDelegation = 16777216,
		PartialSecretsAccount = 67108864
	}
}
