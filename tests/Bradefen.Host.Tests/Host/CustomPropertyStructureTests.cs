/*
 * Checks that saving a custom property structure for one object stores the property with its
 * possible values, and that a second save replaces the value list. It also checks that the filter
 * returns only the structure of the object asked for. Only the two property tables and their two
 * mapping types are created. No ticket is seeded, so the requests here carry no Ticket. The
 * session factory is put on the shared DAOFactory instance in the constructor and cleared again in
 * Dispose.
 */
using Bradefen.DAO;
using Bradefen.DAO.Mappings.Administration.Customization;
using Bradefen.Data.WebServices.Administration.Customization;
using Bradefen.Host.Messages;
using Bradefen.Host.RestRequests;
using Bradefen.Host.Services;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Administration.Customization;
using FluentNHibernate.Cfg.Db;
using NHibernate;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// BradefenRestService.DocumentsEmployees.cs's custom properties on the program's own mappings (ModuleCustomProperties with their possible values); SQLite
/// stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))] // sets the server's session factory
public sealed class CustomPropertyStructureTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"customproperty-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public CustomPropertyStructureTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["ModuleCustomProperties", "ModuleCustomPropertyPossibleValues"],
            typeof(ModuleCustomPropertyMaps), typeof(ModuleCustomPropertyPossibleValueMaps));
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task SaveCustomPropertyStructure_StoresTheObjectsPropertiesWithTheirPossibleValues_AndTheFilterReadsThemBack_AsLastSaved()
    {
        using var service = new BradefenRestService();
        // Saves one property for customer object 7 and reads the structure back through the
        // filter, so what the test inspects comes from the database and not from the DTO it passed
        // in.
        async Task<ModuleCustomPropertyDTO> SaveAndRead(ModuleCustomPropertyDTO property)
        {
            var saved = await service.SaveCustomPropertyStructure(new Request<SaveCustomPropertyStructureRequest>
                { Data = new SaveCustomPropertyStructureRequest { ObjectKind = BradefenObjectKindNumeric.Customer, ObjectI3D = 7, CustomProperties = [property] } });
            Assert.Equal(StatusCode.Success, saved.Status);
            var read = await service.GetCustomPropertyStructureForModule(new Request<CustomPropertyFilter>
                { Data = new CustomPropertyFilter { ObjectKind = BradefenObjectKindNumeric.Customer, ObjectI3D = 7 } });
            // Assert.Single both requires exactly one property for the object and returns it, so a
            // resave that added a second row fails here.
            return Assert.Single(read.Result);
        }

        var property = await SaveAndRead(new ModuleCustomPropertyDTO { Name = "Farbe", DataType = CustomizationDataTypes.String, IsVisible = true,
            PossibleValues = [new ModuleCustomPropertyPossibleValueDTO { Value = "rot", IsVisible = true }, new ModuleCustomPropertyPossibleValueDTO { Value = "blau" }] });
        // ObjectI3D is set only on the request, not on the property DTO, so the 7 read back shows
        // the save took it from the request.
        Assert.Equal(("Farbe", CustomizationDataTypes.String, 7), (property.Name, property.DataType, property.ObjectI3D));
        // Order makes the check independent of the order rows come back in; "blau" was sent
        // without IsVisible and is still expected to be stored.
        Assert.Equal(["blau", "rot"], property.PossibleValues.Select(v => v.Value).Order());

        // Saved again without "blau": the stored structure no longer lists it.
        property.PossibleValues.RemoveAll(v => v.Value == "blau");
        // The resave sends the DTO that was read back, not a new one, and the single property read
        // afterwards lists only "rot".
        Assert.Equal(["rot"], (await SaveAndRead(property)).PossibleValues.Select(v => v.Value));
        // Object 8 of the same kind has nothing saved, so an empty result shows the filter matches
        // on ObjectI3D as well as on the kind.
        var other = await service.GetCustomPropertyStructureForModule(new Request<CustomPropertyFilter>
            { Data = new CustomPropertyFilter { ObjectKind = BradefenObjectKindNumeric.Customer, ObjectI3D = 8 } });
        Assert.Empty(other.Result);
    }

    public void Dispose()
    {
        // Teardown order: detach the shared factory, dispose it, release pooled connections, then
        // delete the file.
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
