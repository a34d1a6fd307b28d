/*
 * Maps DocPages entities to DocPagesDTO by member name. No reverse map is declared, so DTOs cannot
 * be mapped back through it.
 */
using AutoMapper;
using Bradefen.Data.Entities.Administration.FileManagement;
using Bradefen.Data.WebServices.Administration.FileManagement;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class DocPagesConfiguration : Profile
    {
        public DocPagesConfiguration()
        {
            CreateMap<DocPages, DocPagesDTO>();
        }
    }
}
