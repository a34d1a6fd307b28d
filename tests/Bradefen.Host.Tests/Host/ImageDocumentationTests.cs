/*
 * Runs the image documentation and event log description endpoints of BradefenRestService against
 * a throwaway SQLite file. The constructor builds a session factory on that file, sets up the four
 * tables from their mapping classes and installs the factory on DAOFactory.Instance, so every
 * service call in a test opens its sessions there. Dispose undoes these steps in reverse order.
 * Each test builds its own service, writes through it and reads the result back through it.
 */
using Bradefen.Data.WebServices.ImageFactory.WebsuiteImages;
using Bradefen.DAO;
using Bradefen.DAO.Mappings.DocuBoard.ImageDocumentation;
using Bradefen.DAO.Mappings.Monitoring.Nable.AssetManagementEvents;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using Bradefen.Interfaces.DocuBoard.ImageDocumentation;
using Bradefen.Interfaces.Events;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using TaldaLia.Bradefen.WebServices.Entities.Administration.AssetManagement;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.ImageDocumentation;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// The REST image documentation (DocuBoard, mapping group 2) on the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class ImageDocumentationTests : IDisposable
{
    /// <summary>
    /// A new GUID per instance gives every test its own database file, because xUnit builds a new
    /// class instance for each test.
    /// </summary>
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"imagedoc-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public ImageDocumentationTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        // Takes the table names together with the mapping classes they belong to; only these four
        // tables are set up for the tests below.
        Dao.MappedTables.Create(session, _file, ["AssetManagementImageEditImages", "AssetManagementImageEditVersions", "AssetManagementImageEditShapes", "AssetManagementEventlogDescription"],
            typeof(AssetManagementImageEditImageMaps), typeof(AssetManagementImageEditVersionMaps), typeof(AssetManagementImageEditShapeMaps), typeof(AssetManagementEventlogDescriptionMaps));
        // Set through reflection, after the tables exist, so the service only reaches this file
        // once it is ready.
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task SavedImageIsListedOnceByCustomer_AndItsVersionKeepsTheShapeColour()
    {
        using var service = new BradefenRestService();
        var image = Assert.Single((await service.ImageDocumentationSaveOrUpdateImage(new Request<AssetManagementImageEditImageDTO>
            { Data = new() { CustomerI3D = 7, Name = "rack", Image = [1, 2, 3] } })).Result);
        // A second customer's image, which the CustomerI3Ds filter of 7 below must leave out.
        await service.ImageDocumentationSaveOrUpdateImage(new Request<AssetManagementImageEditImageDTO> { Data = new() { CustomerI3D = 8, Name = "other" } });
        // The version refers to the saved image by its generated I3D and carries one shape whose
        // colour is stored as separate A, R, G and B bytes.
        var version = Assert.Single((await service.ImageDocumentationSaveOrUpdateVersion(new Request<AssetManagementImageEditVersionDTO> { Data = new()
            { ImageI3D = image.I3D, Name = "v1", Shapes = [new() { Name = "box", Color = new ColorDTO { A = 255, R = 10, G = 20, B = 30 } }] } })).Result);

        // The image and its overview share a table: the overview list must not give the image twice.
        var listed = await service.ImageDocumentationGetImageEditImageOverviewList(new Request<AssetManagementImageEditImageOverviewFilter>
            { Data = new() { CustomerI3Ds = [7] } });
        Assert.Equal("rack", Assert.Single(listed.Result).Name);

        // Reading the version back by its I3D is expected to give one version with its one shape;
        // G = 20 shows the colour survived storage.
        var shape = Assert.Single(Assert.Single((await service.ImageDocumentationGetImageEditVersion(new Request<int> { Data = version.I3D })).Result).Shapes);
        Assert.Equal((byte)20, shape.Color.G);
    }

    [Fact]
    public async Task EventlogDescriptionsDeletedByFilter_AreNoLongerListed()
    {
        using var service = new BradefenRestService();
        await service.AssetManagementSaveOrUpdateEventlogDescriptions(new Request<List<AssetManagementEventlogDescriptionDTO>>
            { Data = [new() { EventID = 4624, EventDescription = "logon" }, new() { EventID = 4625, EventDescription = "failed logon" }] });

        // Deletes only event ID 4624 and leaves 4625.
        await service.AssetManagementDeleteEventlogDescriptionsByFilter(new Request<AssetManagementEventlogDescriptionFilter> { Data = new() { EventIds = [4624] } });

        // An empty filter lists every remaining description, so exactly one row is expected, with
        // 4625.
        var left = await service.AssetManagementGetEventlogDescriptionsByFilter(new Request<AssetManagementEventlogDescriptionFilter> { Data = new() });
        Assert.Equal(4625, Assert.Single(left.Result).EventID);
    }

    public void Dispose()
    {
        // Clears the factory from DAOFactory.Instance before disposing it, then drops pooled
        // SQLite connections so none still holds the file when it is deleted.
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
