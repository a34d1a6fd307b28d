/*
 * Checks BitdefenderBL.GetInstallationPackage on the program's own NHibernate mappings from
 * DAOFactory over a temporary database file, with only the BitdefenderInstallPackages table
 * created. The test stores a customer row and a partner row and expects a call without a filter to
 * return the partner's row, the one with CompanyI3D 0.
 */
using Bradefen.BusinessLogic.DocuBoard.AntiVirus;
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.AntiVirus.Bitdefender;
using FluentNHibernate.Cfg.Db;
using NHibernate;

namespace Bradefen.Host.Tests.BusinessLogic;

/// <summary>
/// The install packages of BitdefenderBL on the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
public sealed class BitdefenderTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"bitdefender-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public BitdefenderTests()
    {
        // DAOFactory.BuildConfiguration brings the program's mappings, and only the database is
        // given here.
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["BitdefenderInstallPackages"],
            typeof(DAO.Mappings.DocuBoard.AntiVirus.Bitdefender.BitdefenderInstallPackageMap));
    }

    [Fact]
    public async Task GetInstallationPackage_WithoutFilter_ReturnsThePartnersRow_NotACustomersRow()
    {
        using var session = new DAOSession(_sessionFactory);
        var packages = session.GetGenericDAO<BitdefenderInstallPackage>();
        // The customer row is saved first, so returning the first stored row would give "customer"
        // and fail the test.
        await packages.Save(new BitdefenderInstallPackage { CompanyI3D = 7, PackageId = "c", PackageName = "customer", LastModified = DateTime.Now });
        await packages.Save(new BitdefenderInstallPackage { CompanyI3D = 0, PackageId = "p", PackageName = "partner", LastModified = DateTime.Now });

        // A null filter must select the partner's package.
        var package = await new BitdefenderBL(session).GetInstallationPackage(null);

        Assert.Equal("partner", package.PackageName);
    }

    public void Dispose()
    {
        _sessionFactory.Dispose();
        // ClearAllPools closes the pooled SQLite connections that would otherwise keep the file
        // open and make File.Delete fail.
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
