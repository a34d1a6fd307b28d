/*
 * Registers AutoMapper maps in both directions between the SNMP OID information entity and its
 * DTO. Members are matched by name, and none are ignored.
 */
using AutoMapper;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class AssetManagementSnmpOidInformationConfiguration : Profile
    {
        public AssetManagementSnmpOidInformationConfiguration()
        {
            CreateMap<AssetManagementSNMPOidInformation, AssetManagementSNMPOidInformationDTO>();
            CreateMap<AssetManagementSNMPOidInformationDTO, AssetManagementSNMPOidInformation>();
        }
    }
}
