/*
 * Defines a one-way AutoMapper map from the minimal order entity to its web service DTO, matching
 * members by name.
 */
using AutoMapper;
using Bradefen.Data.Entities.Sales.CustomerAssets.Orders;
using Bradefen.Data.WebServices.Sales.CustomerAssets.Order;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration;

public class OrderConfiguration : Profile
{
    public OrderConfiguration()
    {
        CreateMap<OrderMinimal, OrderMinimalDTO>();
    }
}
