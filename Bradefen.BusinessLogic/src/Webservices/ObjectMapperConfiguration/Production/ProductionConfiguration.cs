/*
 * Registers one-way AutoMapper maps from production entities to their DTOs, matching members by
 * name. It covers machines, machine kinds, machine locations, orders, order items and order logs,
 * and nothing here maps DTOs back.
 */
using AutoMapper;
using Bradefen.Data.Entities.Production;
using TaldaLia.Bradefen.WebServices.Entities.Production;
using TaldaLia.Bradefen.WebServices.Entities.Production.ArticleProductionOrder.ArticleProductionOrderDataRecording;
using TaldaLia.Bradefen.WebServices.Entities.Production.ProductionOrder;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration.Production;

public class ProductionConfiguration : Profile
{
    public ProductionConfiguration()
    {
        CreateMap<ProductionMachine, ProductionMachineDTO>();

        CreateMap<ProductionMachineKind, ProductionMachineKindDTO>();

        CreateMap<ProductionMachineLocation, ProductionMachineLocationDTO>();

        CreateMap<ProductionOrder, ProductionOrderDTO>();

        CreateMap<ProductionOrderItem, ProductionOrderItemDTO>();

        CreateMap<ProductionOrderLog, ProductionOrderLogDTO>();

        // The step item time DTO comes from the article order data recording namespace, yet its
        // map is registered in this profile.
        CreateMap<ArticleProductionOrderStepItemTime, ArticleProductionOrderStepItemTimeDTO>();
    }
}
