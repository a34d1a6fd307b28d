/*
 * Registers a single one-way AutoMapper map from monitoring settings to their DTO, matching
 * members by name; no map leads back.
 */
using AutoMapper;
using Bradefen.Data.Entities.Monitoring;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class MonitoringConfiguration : Profile
    {
        public MonitoringConfiguration()
        {
            CreateMap<MonitoringSettings, MonitoringSettingsDTO>();
        }
    }
}
