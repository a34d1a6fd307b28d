/*
 * Maps each phone call entity with AutoMapper to two DTO shapes, a plain one and one with account,
 * matching members by name.
 */
using AutoMapper;
using Bradefen.Data.Entities.Tapi;
using Bradefen.Data.WebServices.Tapi;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration;

public class PhoneCallConfiguration : Profile
{
    public PhoneCallConfiguration()
    {
        CreateMap<PhoneCall, PhoneCallDTO>();
        CreateMap<PhoneCall, PhoneCallWithAccountDTO>();
    }
}
