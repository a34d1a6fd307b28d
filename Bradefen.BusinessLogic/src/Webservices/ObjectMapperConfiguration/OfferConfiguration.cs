/*
 * Defines a one-way AutoMapper map from offer product groups to their web service DTO, copying
 * members by name.
 */
using AutoMapper;
using Bradefen.Data.Entities.Sales.CustomerAssets.Offers;
using Bradefen.Data.WebServices.Sales.CustomerAssets.Offer;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration;

public class OfferConfiguration : Profile
{
    public OfferConfiguration()
    {
        CreateMap<ProductGroup, ProductGroupDTO>();
    }
}
