using System.Security.Cryptography;
using Bradefen.Office.Client.Internal.Crypto;
using Bradefen.Office.Client.Internal.Keys;
using Bradefen.Office.Client.Licensing;

namespace Bradefen.Office.Client.Tests;

public class CryptoTests
{
    [Fact]
    public void RsaHelper_SignaturesVerifyOnlyForTheSignedText()
    {
        var keys = new KeyGenerator(KeySize.Bits1024).CreateKeyPair();
        using var signer = RSAHelper.FromPrivateKey(keys.PrivateKey);
        using var verifier = RSAHelper.FromPublicKey(keys.PublicKey);

        var signature = signer.SignString("text");

        Assert.Equal(128, signature.Length);
        Assert.True(verifier.VerifyString("text", signature));
        Assert.False(verifier.VerifyString("test", signature));
        Assert.Throws<CryptographicException>(() => verifier.GetPrivateKey());
    }

    [Fact]
    public void RsaHelper_RejectsXmlThatIsNoKey()
    {
        Assert.Throws<Exception>(() => RSAHelper.FromPublicKey("<Key />"));
    }

    [Fact]
    public void ShaHelper_IsSha256OfUtf8()
    {
        Assert.Equal("BA7816BF8F01CFEA414140DE5DAE2223B00361A396177A9CB410FF61F20015AD", Convert.ToHexString(SHAHelper.ComputeHash("abc")));
    }

    [Fact]
    public void KeySize_UnknownValueIsRejected()
    {
        Assert.Equal(4096, KeySize.Bits4096.GetBits());
        Assert.Throws<ArgumentException>(() => ((KeySize)9).GetBits());
    }

    [Fact]
    public void HardwareId_UrlFormRoundTripsAndBadTextGivesNull()
    {
        var id = new HardwareId(HardwareIdType.Dongle, new byte[] { 0xFB, 0xFF, 0x01 });

        Assert.Equal(id, HardwareId.Parse(id.ToUrlEncodedString()));
        Assert.Null(HardwareId.Parse("Dongle"));
        Assert.Null(HardwareId.Parse("Floppy.AA"));
    }
}
