/*
 * Defines AutoMapper profiles that convert driver-depot entities (driver versions, models,
 * operating systems, types and their link records) to and from their DTOs. Each profile is a
 * separate Profile subclass and takes effect once added to a mapper configuration. Properties are
 * matched by name. Driver-version creation fields are the only custom rule: they are never taken
 * from incoming DTOs.
 */
using AutoMapper;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.DriverDepot;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration.DriverDepot;

public class DriverVersionConfiguration : Profile
{
    public DriverVersionConfiguration()
    {
        CreateMap<AssetManagementDriverDepotDriverVersion, AssetManagementDriverDepotDriverVersionDTO>();

        // CreatedBy and CreatedDate are ignored from DTOs. Mapping onto an existing entity keeps
        // its stored creator and timestamp, and a new entity leaves them at their defaults for
        // other code to set.
        CreateMap<AssetManagementDriverDepotDriverVersionDTO, AssetManagementDriverDepotDriverVersion>()
            .ForMember(x => x.CreatedBy, f => f.Ignore())
            .ForMember(x => x.CreatedDate, f => f.Ignore());
    }
}

public class ModelConfiguration : Profile
{
    public ModelConfiguration()
    {
        CreateMap<AssetManagementDriverDepotModel, AssetManagementDriverDepotModelDTO>();
        CreateMap<AssetManagementDriverDepotModelDTO, AssetManagementDriverDepotModel>();
        // Model-to-version link records map both ways, like the models themselves.
        CreateMap<AssetManagementDriverDepotModelToVersionDTO, AssetManagementDriverDepotModelToVersion>();
        CreateMap<AssetManagementDriverDepotModelToVersion, AssetManagementDriverDepotModelToVersionDTO>();
    }
}

public class OperatingSystemConfiguration : Profile
{
    public OperatingSystemConfiguration()
    {
        CreateMap<AssetManagementDriverDepotOperatingSystem, AssetManagementDriverDepotOperatingSystemDTO>();
        CreateMap<AssetManagementDriverDepotOperatingSystemDTO, AssetManagementDriverDepotOperatingSystem>();
    }
}

public class TypConfiguration : Profile
{
    public TypConfiguration()
    {
        CreateMap<AssetManagementDriverDepotTyp, AssetManagementDriverDepotTypDTO>();
        CreateMap<AssetManagementDriverDepotTypDTO, AssetManagementDriverDepotTyp>();
        CreateMap<AssetManagementDriverDepotTypToVersion, AssetManagementDriverDepotTypToVersionDTO>();
        CreateMap<AssetManagementDriverDepotTypToVersionDTO, AssetManagementDriverDepotTypToVersion>();
        // Type-to-version and type-to-model link records each get their own pair of maps.
        CreateMap<AssetManagementDriverDepotTypToModelDTO, AssetManagementDriverDepotTypToModel>();
        CreateMap<AssetManagementDriverDepotTypToModel, AssetManagementDriverDepotTypToModelDTO>();
    }
}
