/*
 * Holds the Active Directory user account flag bits as a Flags enum, so one integer
 * account-control value can carry several flags joined with bitwise OR.
 */
using System;

namespace Bradefen.Interfaces.Administration.Logins.DomainLogin
{
    /// <summary>
    /// Contants of active directory
    /// </summary>
    public class ActiveDirectoryConstants
    {
        /// <summary>
        /// ADS_USER_FLAG_ENUM
        /// </summary>
        [Flags()]
        public enum ADS_USER_FLAG_ENUM
        {
            /// <summary>
            /// Each member is a single bit, so a value such as 0x0202 (ADS_UF_NORMAL_ACCOUNT |
            /// ADS_UF_ACCOUNTDISABLE) tests true for both flags with HasFlag or a bitwise AND.
            /// </summary>
            ADS_UF_SCRIPT = 0x0001,

            /// <summary>
            /// Test this flag with (flags &amp; ADS_UF_ACCOUNTDISABLE) != 0, because an equality
            /// check fails as soon as any other bit is also set.
            /// </summary>
            ADS_UF_ACCOUNTDISABLE = 0x0002,

            ADS_UF_HOMEDIR_REQUIRED = 0x0008,

            ADS_UF_LOCKOUT = 0x0010,

            ADS_UF_PASSWD_NOTREQD = 0x0020,

            ADS_UF_PASSWD_CANT_CHANGE = 0x0040,

            ADS_UF_ENCRYPTED_TEXT_PASSWORD_ALLOWED = 0x0080,

            ADS_UF_TEMP_DUPLICATE_ACCOUNT = 0x0100,

            ADS_UF_NORMAL_ACCOUNT = 0x0200,

            ADS_UF_INTERDOMAIN_TRUST_ACCOUNT = 0x0800,

            ADS_UF_WORKSTATION_TRUST_ACCOUNT = 0x1000,

            ADS_UF_SERVER_TRUST_ACCOUNT = 0x2000,

            ADS_UF_DONT_EXPIRE_PASSWD = 0x10000,

            ADS_UF_MNS_LOGON_ACCOUNT = 0x20000,

            ADS_UF_SMARTCARD_REQUIRED = 0x40000,

            ADS_UF_TRUSTED_FOR_DELEGATION = 0x80000,

            ADS_UF_NOT_DELEGATED = 0x100000,

            ADS_UF_USE_DES_KEY_ONLY = 0x200000,

            ADS_UF_DONT_REQUIRE_PREAUTH = 0x400000,

            ADS_UF_PASSWORD_EXPIRED = 0x800000,

            /// <summary>
            /// The highest bit is 0x1000000 (bit 24), so every member fits in the enum's default
            /// int type.
            /// </summary>
            ADS_UF_TRUSTED_TO_AUTHENTICATE_FOR_DELEGATION = 0x1000000
        }
    }
}
