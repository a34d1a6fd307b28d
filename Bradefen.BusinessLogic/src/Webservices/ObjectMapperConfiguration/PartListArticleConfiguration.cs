/*
 * Maps compact part list articles to preview DTOs and back with AutoMapper.
 */
using AutoMapper;
using Bradefen.Data.Entities.Warehousing.StockManagement;
using Bradefen.Data.WebServices.Warehousing.StockManagement;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration;

public class PartListArticleConfiguration : Profile
{
    public PartListArticleConfiguration()
    {
        CreateMap<PartListArticleCompact, PartListArticlePreviewDTO>();

        CreateMap<PartListArticlePreviewDTO, PartListArticleCompact>()
            .ForMember(x => x.ArticleCode, o =>
            {
                // Mapping from a preview never writes ArticleCode, so the destination keeps its
                // existing or default value for that member.
                o.Ignore();
            });
    }
}
