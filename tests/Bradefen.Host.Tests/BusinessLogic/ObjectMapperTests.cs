/*
 * Checks ObjectMapper's static Map methods on three kinds of pairs. A local entity pair with no
 * profile is copied by property name and listed among the inline mappings. Account types and
 * business results keep or carry over specific fields. Antivirus DTOs have their nested lists and
 * objects mapped by name as well. No setup or shared state is involved.
 */
using Bradefen.BusinessLogic.WebServices;
using Bradefen.Data.Entities.DocuBoard.AntiVirus;
using Bradefen.Data.Entities.DocuBoard.ServerRack;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus;
using TaldaLia.Bradefen.WebServices.Entities.ServerRack;

namespace Bradefen.Host.Tests.BusinessLogic;

public class ObjectMapperTests
{
    /// <summary>
    /// Both types have the same property names and no profile of their own, which is the case the
    /// first test covers.
    /// </summary>
    public class Entity { public int I3D { get; set; } public string Name { get; set; } }
    public class EntityDTO { public int I3D { get; set; } public string Name { get; set; } }

    [Fact]
    public void Map_PairWithoutProfile_IsMappedByNameAndReportedAsInline()
    {
        var dto = ObjectMapper.Map<Entity, EntityDTO>(new Entity { I3D = 7, Name = "x" });
        Assert.Equal(7, dto.I3D);
        Assert.Equal("x", dto.Name);

        var existing = new Entity();
        // The two-argument form writes into the given destination and returns that same instance
        // rather than a new object.
        Assert.Same(existing, ObjectMapper.Map(new EntityDTO { I3D = 3 }, existing));
        Assert.Equal(3, existing.I3D);

        Assert.Contains(Tuple.Create(typeof(Entity), typeof(EntityDTO)), ObjectMapper.GetInlineMappings());
    }

    [Fact]
    public void Map_AccountTypeFromItsDTO_KeepsTheServersIdAndKind()
    {
        var accountType = new Bradefen.Data.Entities.Accounts.AccountType { I3D = 9, Kind = Bradefen.Interfaces.Accounts.AccountTypeKind.Supplier };

        ObjectMapper.Map(new TaldaLia.Bradefen.WebServices.Entities.Accounts.AccountTypeDTO
        {
            I3D = 5, Kind = Bradefen.Interfaces.Accounts.AccountTypeKind.Customer, Name = "Partner", IsActive = true
        }, accountType);

        // The destination's I3D of 9 and Kind of Supplier survive although the DTO carries 5 and
        // Customer, while Name and IsActive are taken from the DTO.
        Assert.Equal(9, accountType.I3D);
        Assert.Equal(Bradefen.Interfaces.Accounts.AccountTypeKind.Supplier, accountType.Kind);
        Assert.Equal("Partner", accountType.Name);
        Assert.True(accountType.IsActive);
    }

    [Fact]
    public void Map_BusinessResult_KeepsStatusMessageErrorAndTheMappedData()
    {
        var warning = ObjectMapper.Map<Result<List<ServerRack>>, Result<List<ServerRackDTO>>>(
            Result<List<ServerRack>>.AsWarning([new ServerRack { I3D = 4, Name = "rack 1" }], "check", 12));
        // The warning result keeps its status, its message and its message code of 12, and its
        // single rack comes through as a DTO with the same name.
        Assert.Equal((ResultStatus.Warning, "check", 12), (warning.Status, warning.Message, warning.MessageCode));
        Assert.Equal("rack 1", Assert.Single(warning.Data).Name);

        var failure = new InvalidOperationException("db");
        var error = ObjectMapper.Map<Result<List<ServerRack>>, Result<List<ServerRackDTO>>>(Result<List<ServerRack>>.FromException(failure));
        Assert.Equal((ResultStatus.Error, "db"), (error.Status, error.Message));
        // A result built from an exception keeps the exception's message and the very same
        // exception object after mapping.
        Assert.Same(failure, error.Error);
    }

    [Fact]
    public void Map_PairWithoutProfile_MapsItsNestedPairsByNameToo()
    {
        var policy = ObjectMapper.Map<AssetManagementAntivirusPolicyDTO, AssetManagementAntivirusPolicy>(new AssetManagementAntivirusPolicyDTO
            { Exclusions = [new AssetManagementAntivirusPolicyExclusionDTO { Value = @"C:\temp" }] });
        Assert.Equal(@"C:\temp", Assert.Single(policy.Exclusions).Value);

        var assignment = ObjectMapper.Map<AntivirusDeviceConfigurationAssignmentDTO, AntivirusDeviceConfigurationAssignment>(new AntivirusDeviceConfigurationAssignmentDTO
            { QuickScanSettings = new TaldaLia.Bradefen.WebServices.Entities.Time.TimingSettingDTO { Monday = true } });
        Assert.True(assignment.QuickScanSettings.Monday);
    }
}
