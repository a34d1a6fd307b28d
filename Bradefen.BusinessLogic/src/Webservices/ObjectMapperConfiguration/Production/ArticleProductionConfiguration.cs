/*
 * Registers one-way AutoMapper maps from article production orders, their step items and their
 * step infos to DTOs. No DTO-to-entity map is registered here.
 */
using AutoMapper;
using Bradefen.Data.Entities.Production;
using TaldaLia.Bradefen.WebServices.Entities.Production.ArticleProductionOrder;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration.Production;

public class ArticleProductionConfiguration : Profile
{
    public ArticleProductionConfiguration()
    {
        CreateMap<ArticleProductionOrder, ArticleProductionOrderDTO>();

        CreateMap<ArticleProductionOrderStepItem, ArticleProductionOrderStepItemDTO>();

        CreateMap<ArticleProductionOrderStepInfo, ArticleProductionOrderStepInfoDTO>();
    }
}
