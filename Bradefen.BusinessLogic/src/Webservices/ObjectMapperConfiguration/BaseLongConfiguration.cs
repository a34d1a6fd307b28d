/*
 * Registers AutoMapper maps in both directions between BaseLongEntity and BaseLongDTO, copying
 * members whose names match.
 */
using AutoMapper;
using Bradefen.Data.Entities;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class BaseLongConfiguration : Profile
    {
        public BaseLongConfiguration()
        {
            CreateMap<BaseLongEntity, BaseLongDTO>();
            CreateMap<BaseLongDTO, BaseLongEntity>();
        }
    }
}
