/*
 * Keeps email addresses in an internal domain and swaps all others for a fixed replacement
 * address, unless the release-build check turns this off.
 */
using System;
using Bradefen.Common.Debugging;

namespace Bradefen.Common
{
    public static class DeveloperSecurity
    {
        public static class Email
        {
            public static string ValidateAddress(string emailAddress)
            {
                // In release builds every address comes back unchanged.
                if (AllowSendingEmailToExternalAddresses) return emailAddress;

                // Null, empty or whitespace input comes back as given.
                if (string.IsNullOrWhiteSpace(emailAddress)) return emailAddress;

                // This is a case-insensitive suffix match, so an address ending in
                // "DEVTEAM.EXAMPLE" is kept.
                if (emailAddress.EndsWith(InternalEmailAddressDomain, StringComparison.InvariantCultureIgnoreCase))
                    return emailAddress;

                return ReplacementEmailAddress;
            }

            /// <summary>
            /// Set once, when the type is initialized.
            /// </summary>
            public static bool AllowSendingEmailToExternalAddresses { get; } = DebugHelper.IsReleaseBuild();

            public static string ReplacementEmailAddress { get; } = "test@devteam.example";

            public static string InternalEmailAddressDomain { get; } = "devteam.example";
        }
    }
}
