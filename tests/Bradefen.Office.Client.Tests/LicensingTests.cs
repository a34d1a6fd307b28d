using Bradefen.Office.Client.Internal.Keys;
using Bradefen.Office.Client.Licensing;
using Bradefen.Office.Client.Licensing.Shared;
using Bradefen.Office.Client.Licensing.Version1;
using Bradefen.Office.Client.Licensing.Version2;
using Bradefen.Office.Client.Licensing.Version3;

namespace Bradefen.Office.Client.Tests;

/// <summary>
/// Licences here are signed with a throwaway key made by the test, so only validators given that
/// test key accept them; the product's own public key refuses them.
/// </summary>
public class LicensingTests
{
    private static readonly KeyPair TestKeys = new KeyGenerator(KeySize.Bits1024).CreateKeyPair();
    private static readonly KeyPair OtherKeys = new KeyGenerator(KeySize.Bits1024).CreateKeyPair();

    private static string CreateV3(string company = "ACME") =>
        BradefenLicenseV3Serializer.Serialize(BradefenLicenseV3Builder.New(TestKeys.PrivateKey)
            .Company(7, company)
            .Comment("test")
            .AddHardwareId("LinuxV1.AA")
            .AddLicensedProduct(Guid.NewGuid(), "Helpdesk", null, null, null, count: 5, validUntil: new DateTime(2030, 1, 31), validUntilVersion: new Version(9, 1))
            .AddProduct("Docs", "https://docs.example/", null, null)
            .CreateLicense());

    [Fact]
    public void V3_RoundTripsAndValidatesOnlyUnchangedWithItsKey()
    {
        var text = CreateV3();

        var license = BradefenLicenseV3Serializer.Deserialize(text);

        Assert.Equal(7, license.Company.Number);
        Assert.Equal("ACME", license.Company.Name);
        Assert.Equal(5, license.LicensedProducts.Single().Count);
        Assert.Equal(new Version(9, 1), license.LicensedProducts.Single().ValidUntilVersion);
        Assert.Equal("Docs", license.Products.Single().Name);
        Assert.True(BradefenLicenseV3Validator.For(TestKeys.PublicKey).Validate(license));
        Assert.False(BradefenLicenseV3Validator.For(OtherKeys.PublicKey).Validate(license));
        Assert.False(BradefenLicenseV3Validator.For(TestKeys.PublicKey).Validate(BradefenLicenseV3Serializer.Deserialize(text.Replace("ACME", "EVIL"))));
    }

    [Fact]
    public void V2_RoundTripsAndValidates()
    {
        var text = BradefenLicenseV2Serializer.Serialize(BradefenLicenseV2Builder.New(TestKeys.PrivateKey)
            .Company(null, "ACME")
            .Comment("test")
            .AddHardwareId("LinuxV1.AA")
            .AddProduct(Guid.NewGuid(), "Helpdesk", isTrial: true)
            .CreateLicense());

        var license = BradefenLicenseV2Serializer.Deserialize(text);

        Assert.Null(license.Company.Number);
        Assert.True(license.Products.Single().IsTrial);
        Assert.True(BradefenLicenseV2Validator.For(TestKeys.PublicKey).Validate(license));
        Assert.False(BradefenLicenseV2Validator.For(OtherKeys.PublicKey).Validate(license));
    }

    [Fact]
    public void V1_RoundTripsAndValidates()
    {
        var text = BradefenLicenseV1Serializer.Serialize(BradefenLicenseV1Builder.New(TestKeys.PrivateKey)
            .Company("ACME")
            .Comment("test")
            .HardwareId("LinuxV1.AA")
            .AddProduct(BradefenLicenseV1ProductBuilder.New("Help Desk", Guid.NewGuid()).Count(3))
            .CreateLicense());

        var license = BradefenLicenseV1Serializer.Deserialize(text);

        Assert.Equal("ACME", license.Company);
        Assert.Equal(3, license.Products.Single().Count);
        Assert.True(BradefenLicenseV1Validator.For(TestKeys.PublicKey).Validate(license));
        Assert.False(BradefenLicenseV1Validator.For(OtherKeys.PublicKey).Validate(license));
    }

    [Theory]
    [InlineData("no xml")]
    [InlineData("<Licence Id=\"1\" Version=\"3\" />")]
    [InlineData("<License Id=\"7d9f6c4e-0a43-4a0f-9d43-1b8f0c2d6a11\" Version=\"3\"><Data /><Signature>AA==</Signature><Extra /></License>")]
    [InlineData("<License Id=\"7d9f6c4e-0a43-4a0f-9d43-1b8f0c2d6a11\" Version=\"2\" CreatedAt=\"2024-01-01T00:00:00.0000000Z\"><Data /><Signature>AA==</Signature></License>")]
    public void Deserialize_RejectsMalformedOrOtherVersion(string text)
    {
        Assert.Throws<CorruptLicenseException>(() => BradefenLicenseV3Serializer.Deserialize(text));
    }

    [Fact]
    public async Task LicensingManager_RefusesWhenServerHasNoLicence()
    {
        using var server = new LocalServer(r => r.Path == "/Ping" ? (200, "Pong") : (404, ""));
        HardwareIdGenerator.GetReplaceableHardwareId = () => new HardwareId(HardwareIdType.Dongle, new byte[] { 1, 2 });
        var manager = new LicensingManager(new LicensingManagerSettings { Client = new OfficeClient(server.Url) });

        var ex = await Assert.ThrowsAsync<OfficeException>(manager.LoadLicenseFile);

        Assert.Equal(OfficeError.LicensingManager_NoLicenseFileAvailable, ex.Error);
        Assert.Contains(server.Requests, r => r.Path == "/Licenses/Dongle.AQI?version=3");
        Assert.Throws<OfficeException>(() => manager.HasLicense(Guid.NewGuid()));
    }

    [Fact]
    public async Task LicensingManager_RefusesLicenceNotSignedByProductKey()
    {
        var licence = CreateV3();
        using var server = new LocalServer(r => r.Path == "/Ping" ? (200, "Pong") : (200, licence));
        HardwareIdGenerator.GetReplaceableHardwareId = () => new HardwareId(HardwareIdType.Dongle, new byte[] { 1, 2 });
        var manager = new LicensingManager(new LicensingManagerSettings { Client = new OfficeClient(server.Url) });

        var ex = await Assert.ThrowsAsync<OfficeException>(manager.LoadLicenseFile);

        Assert.Equal(OfficeError.LicensingManager_LicenseFileIsCorrupt, ex.Error);
    }
}
