/*
 * Registers AutoMapper maps between the monitoring asset entities and their DTOs so asset
 * inventory data can be converted in both directions. Each entity type gets a forward map to its
 * DTO, which copies members whose names match, and a reverse map from the DTO back to the entity.
 * Most reverse maps ignore I3D. Mapping such a DTO onto an existing entity therefore keeps that
 * entity's I3D, and mapping onto a new entity leaves I3D at its default. One pair of maps renames
 * a member, and one reverse map also skips the audit members.
 */
using AutoMapper;

using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Administration.AssetManagement;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Inventories;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration;

public class ArticleManagementConfiguration : Profile
{
    /// <summary>
    /// The constructor only records map definitions. Nothing is converted until a mapper built from
    /// a configuration that includes this profile is used.
    /// </summary>
    public ArticleManagementConfiguration()
    {
        CreateMap<AssetManagementVendors, AssetManagementVendorsDTO>();
        // Unlike most reverse maps below, this one ignores no member. Every member the DTO and
        // entity share by name is copied onto the entity.
        CreateMap<AssetManagementVendorsDTO, AssetManagementVendors>();

        CreateMap<AssetManagementComputerSystem, AssetManagementComputerSystemDTO>();

        // Ignoring I3D stops a DTO from changing that member on the entity. For example, mapping a
        // DTO with I3D 7 onto an entity whose I3D is 3 leaves it at 3. It also keeps AutoMapper
        // configuration validation from reporting I3D as unmapped.
        CreateMap<AssetManagementComputerSystemDTO, AssetManagementComputerSystem>()
            .ForMember(f => f.I3D, o => o.Ignore());

        CreateMap<AssetManagementFolderForShare, AssetManagementFolderForShareDTO>();

        CreateMap<AssetManagementFolderForShareDTO, AssetManagementFolderForShare>()
            .ForMember(f => f.I3D, o => o.Ignore());

        CreateMap<AssetManagementMappedDrive, AssetManagementMappedDriveDTO>();

        CreateMap<AssetManagementMappedDriveDTO, AssetManagementMappedDrive>()
            .ForMember(f => f.I3D, o => o.Ignore());

        CreateMap<AssetManagementMediaAccessDevice, AssetManagementMediaAccessDeviceDTO>();

        CreateMap<AssetManagementMediaAccessDeviceDTO, AssetManagementMediaAccessDevice>()
            .ForMember(f => f.I3D, o => o.Ignore());

        CreateMap<AssetManagementMemory, AssetManagementMemoryDTO>();

        CreateMap<AssetManagementMemoryDTO, AssetManagementMemory>()
            .ForMember(f => f.I3D, o => o.Ignore());

        CreateMap<AssetManagementPrinter, AssetManagementPrinterDTO>();

        CreateMap<AssetManagementPrinterDTO, AssetManagementPrinter>()
            .ForMember(f => f.I3D, o => o.Ignore());

        CreateMap<AssetManagementProcessor, AssetManagementProcessorDTO>();

        CreateMap<AssetManagementProcessorDTO, AssetManagementProcessor>()
            .ForMember(f => f.I3D, o => o.Ignore());

        CreateMap<AssetManagementRAIDController, AssetManagementRAIDControllerDTO>();

        CreateMap<AssetManagementRAIDControllerDTO, AssetManagementRAIDController>()
            .ForMember(f => f.I3D, o => o.Ignore());

        CreateMap<AssetManagementService, AssetManagementServiceDTO>();

        CreateMap<AssetManagementServiceDTO, AssetManagementService>()
            .ForMember(f => f.I3D, o => o.Ignore());

        CreateMap<AssetManagementUSBDevice, AssetManagementUSBDeviceDTO>();

        CreateMap<AssetManagementUSBDeviceDTO, AssetManagementUSBDevice>()
            .ForMember(f => f.I3D, o => o.Ignore());

        CreateMap<AssetManagementVideoController, AssetManagementVideoControllerDTO>();

        CreateMap<AssetManagementVideoControllerDTO, AssetManagementVideoController>()
            .ForMember(f => f.I3D, o => o.Ignore());

        CreateMap<AssetManagementMotherboard, AssetManagementMotherboardDTO>();

        CreateMap<AssetManagementMotherboardDTO, AssetManagementMotherboard>()
            .ForMember(f => f.I3D, o => o.Ignore());

        CreateMap<AssetManagementNetworkAdapter, AssetManagementNetworkAdapterDTO>();

        CreateMap<AssetManagementNetworkAdapterDTO, AssetManagementNetworkAdapter>()
            .ForMember(f => f.I3D, o => o.Ignore());

        CreateMap<AssetManagementMonitor, AssetManagementMonitorDTO>();

        CreateMap<AssetManagementMonitorDTO, AssetManagementMonitor>()
            .ForMember(f => f.I3D, o => o.Ignore());

        CreateMap<AssetManagementStartupProgram, AssetManagementStartupProgramDTO>();

        // Besides I3D, the four created and changed members are ignored. A DTO therefore never
        // overwrites who created or last changed a startup program entry, or when; the target
        // entity keeps its own values.
        CreateMap<AssetManagementStartupProgramDTO, AssetManagementStartupProgram>()
            .ForMember(f => f.I3D, o => o.Ignore())
            .ForMember(d => d.CreatedBy, o => o.Ignore())
            .ForMember(d => d.CreatedDate, o => o.Ignore())
            .ForMember(d => d.ChangedBy, o => o.Ignore())
            .ForMember(d => d.ChangedDate, o => o.Ignore());

        CreateMap<AssetManagementOS, AssetManagementOSDTO>();

        CreateMap<AssetManagementOSDTO, AssetManagementOS>()
            .ForMember(f => f.I3D, o => o.Ignore());

        CreateMap<AssetManagementOSFeature, AssetManagementOSFeatureDTO>();

        CreateMap<AssetManagementOSFeatureDTO, AssetManagementOSFeature>()
            .ForMember(f => f.I3D, o => o.Ignore());

        CreateMap<AssetManagementPatch, AssetManagementPatchDTO>();

        CreateMap<AssetManagementPatchDTO, AssetManagementPatch>()
            .ForMember(f => f.I3D, o => o.Ignore());

        CreateMap<AssetManagementPhysicalDrive, AssetManagementPhysicalDriveDTO>();

        CreateMap<AssetManagementPhysicalDriveDTO, AssetManagementPhysicalDrive>()
            .ForMember(f => f.I3D, o => o.Ignore());

        CreateMap<AssetManagementPort, AssetManagementPortDTO>();

        CreateMap<AssetManagementPortDTO, AssetManagementPort>()
            .ForMember(f => f.I3D, o => o.Ignore());

        CreateMap<AssetManagementLogicalDevice, AssetManagementLogicalDeviceDTO>();

        CreateMap<AssetManagementLogicalDeviceDTO, AssetManagementLogicalDevice>()
            .ForMember(f => f.I3D, o => o.Ignore());

        // The entity names this member DeviceI3D while the DTO calls it DeviceID. Name matching
        // alone would leave it unset, so the pair is mapped explicitly.
        CreateMap<AssetManagementNotification, AssetManagementNotificationDTO>()
            .ForMember(x => x.DeviceID, f => f.MapFrom(s => s.DeviceI3D));

        // The reverse map mirrors that rename. Unlike the hardware reverse maps, it ignores no
        // member, so I3D is copied too if both types have it.
        CreateMap<AssetManagementNotificationDTO, AssetManagementNotification>()
            .ForMember(x => x.DeviceI3D, f => f.MapFrom(s => s.DeviceID));

        // The custom category and custom inventory maps follow the hardware pattern: a plain
        // forward copy, and a reverse copy with I3D ignored.
        CreateMap<AssetManagementCustomDeviceCategory, AssetManagementCustomDeviceCategoryDTO>();
        CreateMap<AssetManagementCustomDeviceCategoryDTO, AssetManagementCustomDeviceCategory>()
            .ForMember(m => m.I3D, o => o.Ignore());
        CreateMap<AssetManagementCustomInventory, AssetManagementCustomInventoryDTO>();
        CreateMap<AssetManagementCustomInventoryDTO, AssetManagementCustomInventory>()
            .ForMember(m => m.I3D, o => o.Ignore());

    }

}
