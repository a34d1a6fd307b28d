/*
 * Registers AutoMapper maps in both directions between the backup job entity and its DTO, copying
 * same-named members with none ignored.
 */
using AutoMapper;

using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration;

public class AssetManagementBackupJobConfiguration : Profile
{
    public AssetManagementBackupJobConfiguration()
    {
        CreateMap<AssetManagementBackupJob, AssetManagementBackupJobDTO>();
        CreateMap<AssetManagementBackupJobDTO, AssetManagementBackupJob>();

    }
}
