/*
 * Gathers the AutoMapper maps for the Dalrotia asset management area, covering the configuration
 * record, its overview, device and license data, crawler jobs and the various exclusion and
 * extension lists. Each type gets a map in both directions using default member-name matching. The
 * only custom rule is on the crawler job's DTO-to-entity map, which keeps the created and changed
 * audit members out of the copy.
 */
using AutoMapper;
using TaldaLia.Bradefen.WebServices.Entities.Dalrotia;
using Bradefen.Data.Entities.Dalrotia;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration.Dalrotia
{
    public class AssetManagementDalrotiaConfiguration : Profile
    {
        public AssetManagementDalrotiaConfiguration()
        {
            // The data entity is written fully qualified because the simple name would resolve to
            // this profile class, which has the same name; Data resolves through the enclosing
            // Bradefen namespace.
            CreateMap<Data.Entities.Dalrotia.AssetManagementDalrotiaConfiguration, AssetManagementDalrotiaConfigurationDTO>();
            CreateMap<AssetManagementDalrotiaConfigurationDTO, Data.Entities.Dalrotia.AssetManagementDalrotiaConfiguration>();

            CreateMap<AssetManagementDalrotiaConfigurationOverview, AssetManagementDalrotiaConfigurationOverviewDTO>();
            CreateMap<AssetManagementDalrotiaConfigurationOverviewDTO, AssetManagementDalrotiaConfigurationOverview>();

            CreateMap<AssetManagementDalrotiaDeviceInformationDTO, AssetManagementDalrotiaDeviceInformation>();
            CreateMap<AssetManagementDalrotiaDeviceInformation, AssetManagementDalrotiaDeviceInformationDTO>();

            CreateMap<AssetManagementDalrotiaLicenseInformation, AssetManagementDalrotiaLicenseInformationDTO>();
            CreateMap<AssetManagementDalrotiaLicenseInformationDTO, AssetManagementDalrotiaLicenseInformation>();

            CreateMap<AssetManagementDalrotiaLicenseHash, AssetManagementDalrotiaLicenseHashDTO>();
            CreateMap<AssetManagementDalrotiaLicenseHashDTO, AssetManagementDalrotiaLicenseHash>();

            // Outbound copying has no ignores, so any same-named audit members on the DTO are
            // filled from the entity.
            CreateMap<AssetManagementCrawlerJob, AssetManagementCrawlerJobDTO>();
            // The six audit members are ignored inbound, so a mapped entity never takes creator,
            // changer, dates or versions from the DTO; when mapping onto an existing entity their
            // stored values stay unchanged, and ignored members count as mapped for configuration
            // validation.
            CreateMap<AssetManagementCrawlerJobDTO, AssetManagementCrawlerJob>()
                .ForMember(m => m.CreatedByI3D, o => o.Ignore())
                .ForMember(m => m.CreatedDate, o => o.Ignore())
                .ForMember(m => m.CreatedVersion, o => o.Ignore())
                .ForMember(m => m.ChangedByI3D, o => o.Ignore())
                .ForMember(m => m.ChangedDate, o => o.Ignore())
                .ForMember(m => m.ChangedVersion, o => o.Ignore());

            // The exclusion, block-list and extension maps from here on are plain two-way pairs
            // with no custom member rules.
            CreateMap<AssetManagementDalrotiaExcludedMimeType, AssetManagementDalrotiaExcludedMimeTypeDTO>();
            CreateMap<AssetManagementDalrotiaExcludedMimeTypeDTO, AssetManagementDalrotiaExcludedMimeType>();

            CreateMap<AssetManagementDalrotiaExcludedURL, AssetManagementDalrotiaExcludedURLDTO>();
            CreateMap<AssetManagementDalrotiaExcludedURLDTO, AssetManagementDalrotiaExcludedURL>();

            CreateMap<AssetManagementDalrotiaExcludedUser, AssetManagementDalrotiaExcludedUserDTO>();
            CreateMap<AssetManagementDalrotiaExcludedUserDTO, AssetManagementDalrotiaExcludedUser>();

            CreateMap<AssetManagementDalrotiaBlockWebCategory, AssetManagementDalrotiaBlockWebCategoryDTO>();
            CreateMap<AssetManagementDalrotiaBlockWebCategoryDTO, AssetManagementDalrotiaBlockWebCategory>();

            CreateMap<AssetManagementDalrotiaBlockBlackListEntry, AssetManagementDalrotiaBlockBlackListEntryDTO>();
            CreateMap<AssetManagementDalrotiaBlockBlackListEntryDTO, AssetManagementDalrotiaBlockBlackListEntry>();

            CreateMap<AssetManagementDalrotiaOnAccessExtension, AssetManagementDalrotiaOnAccessExtensionDTO>();
            CreateMap<AssetManagementDalrotiaOnAccessExtensionDTO, AssetManagementDalrotiaOnAccessExtension>();

            CreateMap<AssetManagementDalrotiaScannerScanExtension, AssetManagementDalrotiaScannerScanExtensionDTO>();
            CreateMap<AssetManagementDalrotiaScannerScanExtensionDTO, AssetManagementDalrotiaScannerScanExtension>();

            CreateMap<AssetManagementDalrotiaScanExcludedArchive, AssetManagementDalrotiaScanExcludedArchiveDTO>();
            CreateMap<AssetManagementDalrotiaScanExcludedArchiveDTO, AssetManagementDalrotiaScanExcludedArchive>();
        }
    }
}
