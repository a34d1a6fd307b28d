/*
 * Creates an ApplicationSettings table in a per-test SQLite file and calls
 * PdfSigningBL.SignPdfDocument twice on a one-page PDF. The first call, with no certificate
 * stored, must fail. The test then writes a self-signed certificate and its password as encrypted
 * settings through raw SQL, and the second call must return a signed PDF.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Bradefen.BusinessLogic.Security;
using Bradefen.Common.TextCoding;
using Bradefen.DAO;
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.BL;
using FluentNHibernate.Cfg.Db;
using NHibernate;

namespace Bradefen.Host.Tests.BusinessLogic;

/// <summary>
/// Signing a PDF with the certificate stored in the settings (Base64, encrypted); a SQLite file stands in for SQL Server.
/// </summary>
public sealed class PdfSigningTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"signing-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public PdfSigningTests()
    {
        _sessionFactory = FluentNHibernate.Cfg.Fluently.Configure()
            .Database(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        // ApplicationSettings as the program's mapping of AppSetting creates it.
        Dao.MappedTables.Create(session, _file, ["ApplicationSettings"], typeof(DAO.Mappings.Administration.Settings.AppSettingMaps));
    }

    [Fact]
    public void SignPdfDocument_NeedsTheStoredCertificate_ThenSignsWithIt()
    {
        var pdf = new MemoryStream();
        var document = new PdfSharp.Pdf.PdfDocument();
        document.AddPage();
        document.Save(pdf, false);

        using var session = new DAOSession(_sessionFactory);
        // No certificate rows exist yet, so signing is expected to answer with an Error status.
        Assert.Equal(ResultStatus.Error, new PdfSigningBL(session).SignPdfDocument(pdf.ToArray()).Status);

        using var rsa = RSA.Create(2048);
        // The certificate is valid from a day before now to a day after, so it counts as current
        // whenever the test runs.
        using var certificate = new CertificateRequest("CN=Signer", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
            .CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));
        var crypto = new AESCryptoLogic();
        // The PFX export is Base64-encoded and then encrypted with AESCryptoLogic before it goes
        // into ValueLargeText, and the password that protects the PFX is stored encrypted in
        // ValueText; both rows use the setting IDs as I3D.
        session.GetSession().CreateSQLQuery("insert into ApplicationSettings (I3D, ValueLargeText) values (:id, :value)")
            .SetParameter("id", (int)ApplicationSettingID.PdfSigningCertificate)
            .SetParameter("value", crypto.EncryptText(Convert.ToBase64String(certificate.Export(X509ContentType.Pfx, "pw")))).ExecuteUpdate();
        session.GetSession().CreateSQLQuery("insert into ApplicationSettings (I3D, ValueText) values (:id, :value)")
            .SetParameter("id", (int)ApplicationSettingID.PdfSigningCertificatePassword).SetParameter("value", crypto.EncryptText("pw")).ExecuteUpdate();

        var signed = new PdfSigningBL(session).SignPdfDocument(pdf.ToArray());

        Assert.Equal(ResultStatus.Success, signed.Status);
        // Latin1 maps each byte to one character, so the binary PDF can be searched as text for
        // the signature dictionary's byte range and detached PKCS#7 subfilter entries.
        var text = System.Text.Encoding.Latin1.GetString(signed.Data);
        Assert.Contains("/ByteRange", text);
        Assert.Contains("/adbe.pkcs7.detached", text);
    }

    public void Dispose()
    {
        _sessionFactory.Dispose();
        File.Delete(_file);
    }
}
