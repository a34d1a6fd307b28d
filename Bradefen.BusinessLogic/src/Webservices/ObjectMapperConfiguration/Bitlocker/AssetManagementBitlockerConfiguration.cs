/*
 * Registers a one-way AutoMapper map that copies a Bitlocker policy entity into its DTO by
 * matching member names; no DTO-to-entity map is declared here.
 */
using AutoMapper;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Bitlocker;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.Bitlocker;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration.Bitlocker
{
    public class AssetManagementBitlockerConfiguration : Profile
    {
        public AssetManagementBitlockerConfiguration()
        {
            CreateMap<AssetManagementBitlockerPolicy, AssetManagementBitlockerPolicyDTO>();
        }
    }
}
