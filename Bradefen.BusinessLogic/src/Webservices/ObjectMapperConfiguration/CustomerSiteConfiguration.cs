/*
 * Registers two-way AutoMapper maps for customer sites and their special-device SNMP
 * configurations. They rely entirely on matching member names, so a property renamed on either
 * side is silently unmapped unless a ForMember is added.
 */
using AutoMapper;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Customers;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class CustomerSiteConfiguration : Profile
    {
        public CustomerSiteConfiguration()
        {
            CreateMap<CustomerSite, CustomerSiteDTO>();
            CreateMap<CustomerSiteDTO, CustomerSite>();

            CreateMap<CustomerSiteSpecialDeviceSNMPConfigurations,
                CustomerSiteSpecialDeviceSNMPConfigurationsDTO>();
            CreateMap<CustomerSiteSpecialDeviceSNMPConfigurationsDTO,
                CustomerSiteSpecialDeviceSNMPConfigurations>();
        }
    }
    
}
