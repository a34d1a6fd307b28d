using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Bradefen.Controls.GoogleAuthenticator;

namespace Bradefen.Core.GoogleAuthenticator
{
    public static class TwoFactorAuthenticator
    {
        /// <summary>
        /// The length of the authentification code.
        /// </summary>
        private const int _pinLength = 6;

        /// <summary>
        /// Allowed time shift in minutes around the current time window.
        /// </summary>
        private const int _allowedTimeShiftInMinutes = 4;

        private const string _issuer = "example-issuer";

        /// <summary>
        /// Generates a URL that must be encoded as a QR-Code and used with an authenticator app in order to initialize the <see cref="TwoFactorAuthenticator"/>.
        /// </summary>
        /// <param name="user">Usually the login name of the user.</param>
        /// <param name="secret">The secret of the user.</param>
        /// <returns>An URL.</returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        public static string GenerateInitializationUrl(string user, string secret)
        {
            Guard.NotNull(user, "user");
            Guard.NotNull(secret, "secret");

            // The UTF-8 bytes here must match the HMAC key bytes in GeneratePin, or the app
            // produces different PINs.
            var secretAsBytes = Encoding.UTF8.GetBytes(secret);
            var base32String = Base32.Encode(secretAsBytes);

            var url = "otpauth://totp/" + user + "?secret=" + base32String + "&issuer=" + _issuer;

            return url;
        }

        /// <summary>
        /// Validates a six digit pin against a <see cref="TwoFactorAuthenticator"/> secret.
        /// </summary>
        /// <param name="secret">The secret of the user.</param>
        /// <param name="twoFactorPin">The pin to validate.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        public static bool ValidatePin(string secret, string twoFactorPin)
        {
            Guard.NotNull(secret, "secret");
            Guard.NotNull(twoFactorPin, "twoFactorPin");

            // The comparison is an exact string match, so the PIN must include leading zeros and
            // no whitespace.
            var pins = GetCurrentValidPins(secret);
            return pins.Contains(twoFactorPin);
        }

        /// <summary>
        /// Returns all valid pins for the current timeframe.
        /// </summary>
        /// <param name="secret">The secret of the user.</param>
        /// <returns></returns>
        private static IEnumerable<string> GetCurrentValidPins(string secret)
        {
            // The number of whole 30-second steps since the Unix epoch in UTC; this is the TOTP
            // counter.
            long timeSkew = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds / 30;
            int timeWindow = (int)(TimeSpan.FromMinutes(_allowedTimeShiftInMinutes).TotalSeconds / 30);

            var pins = new List<string>();
            // Checks 2 * 8 + 1 = 17 counters, which tolerates clock drift of about four minutes
            // either way.
            for (long offset = timeSkew - timeWindow; offset <= timeSkew + timeWindow; offset++)
            {
                pins.Add(GeneratePin(secret, offset));
            }

            return pins.ToArray();
        }

        private static string GeneratePin(string secret, long iterationNumber)
        {
            var data = BitConverter.GetBytes(iterationNumber);

            // The counter must be big-endian. BitConverter follows machine byte order, so the
            // bytes are reversed on little-endian machines.
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(data);
            }

            var hmac = new System.Security.Cryptography.HMACSHA1(Encoding.UTF8.GetBytes(secret));

            var hash = hmac.ComputeHash(data);

            // The low 4 bits of the last byte choose a start offset of 0..15. A 20-byte SHA-1 hash
            // keeps offset + 3 within range.
            var offset = hash[hash.Length - 1] & 0xf;

            // Masking the top bit leaves a non-negative 31-bit value.
            var dataAsNumber = ((hash[offset] & 0x7f) << 24)
                                      | (hash[offset + 1] << 16)
                                      | (hash[offset + 2] << 8)
                                      | (hash[offset + 3]);

            return MakeSixDigitString(dataAsNumber);
        }

        private static string MakeSixDigitString(Int32 number)
        {
            // Keeps the last six digits, like modulo 1,000,000: 1234567 gives "234567", and 42
            // gives "000042".
            var stringNumber = number.ToString().PadLeft(_pinLength, '0');
            return stringNumber.Substring(stringNumber.Length - _pinLength);
        }
    }
}
