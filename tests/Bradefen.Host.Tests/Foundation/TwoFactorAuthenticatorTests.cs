/*
 * Checks the time-based one-time-password helpers: the setup URL with the Base32 secret, the
 * Base32 codec itself, and pin validation. The test computes its expected pins itself, with
 * HMAC-SHA1 over 30-second time steps.
 */
using System.Security.Cryptography;
using System.Text;
using Bradefen.Controls.GoogleAuthenticator;
using Bradefen.Core.GoogleAuthenticator;

namespace Bradefen.Host.Tests.Foundation;

public class TwoFactorAuthenticatorTests
{
    private const string Secret = "12345678901234567890";

    [Fact]
    public void InitializationUrl_CarriesBase32SecretWithoutPadding()
    {
        var url = TwoFactorAuthenticator.GenerateInitializationUrl("jdoe", Secret);

        // RFC 4648 test secret; "f" would need padding, which is dropped.
        Assert.Equal("otpauth://totp/jdoe?secret=GEZDGNBVGY3TQOJQGEZDGNBVGY3TQOJQ&issuer=example-issuer", url);
        // One byte Base32-encodes to two characters plus padding, and only the two characters are
        // expected.
        Assert.Equal("MY", Base32.Encode("f"u8.ToArray()));
        // Decoding accepts lower-case input.
        Assert.Equal(Encoding.UTF8.GetBytes(Secret), Base32.Decode("gezdgnbvgy3tqojqgezdgnbvgy3tqojq"));
    }

    [Fact]
    public void ValidatePin_AcceptsPinsWithinTheTimeWindowOnly()
    {
        // The current 30-second step counted from the Unix epoch, the counter the pins below are
        // built from.
        var step = DateTimeOffset.UtcNow.ToUnixTimeSeconds() / 30;

        Assert.True(TwoFactorAuthenticator.ValidatePin(Secret, Pin(step)));
        // A pin seven steps old, three and a half minutes, is expected to pass, so the accepted
        // window reaches at least that far back.
        Assert.True(TwoFactorAuthenticator.ValidatePin(Secret, Pin(step - 7)));
        // A pin twenty steps ahead is expected to fail.
        Assert.False(TwoFactorAuthenticator.ValidatePin(Secret, Pin(step + 20)));
        // A leading space is not trimmed, so the padded pin is expected to fail.
        Assert.False(TwoFactorAuthenticator.ValidatePin(Secret, " " + Pin(step)));
        Assert.Throws<ArgumentNullException>(() => TwoFactorAuthenticator.ValidatePin(null, "123456"));
    }

    // RFC 4226 HOTP with the UTF-8 secret as key and six digits.
    private static string Pin(long counter)
    {
        var data = BitConverter.GetBytes(counter);
        // The counter is hashed as eight big-endian bytes, so on little-endian machines the bytes
        // are reversed.
        if (BitConverter.IsLittleEndian) Array.Reverse(data);
        var hash = HMACSHA1.HashData(Encoding.UTF8.GetBytes(Secret), data);
        // The low four bits of the last hash byte choose a start offset from 0 to 15, and the four
        // bytes read from there stay inside the 20-byte hash.
        var offset = hash[^1] & 0xf;
        // Masking the top bit with 0x7f keeps the 31-bit number non-negative.
        var number = ((hash[offset] & 0x7f) << 24) | (hash[offset + 1] << 16) | (hash[offset + 2] << 8) | hash[offset + 3];
        // The last six decimal digits, padded with leading zeros, make the pin.
        return (number % 1_000_000).ToString("D6");
    }
}
