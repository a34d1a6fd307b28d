/*
 * Configures AutoMapper for the image-edit model: versions, images, their overviews and shapes.
 * Entities map freely to DTOs. Every map that writes into an entity ignores I3D, so these maps
 * never set or overwrite an entity's I3D, and it keeps whatever value it already holds.
 */
using AutoMapper;
using Bradefen.Data.Entities.DocuBoard.ImageDocumentation;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.ImageDocumentation;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class AssetManagementImageEditConfiguration : Profile
    {
        public AssetManagementImageEditConfiguration()
        {
            CreateMap<AssetManagementImageEditVersion, AssetManagementImageEditVersionDTO>();
            // Because I3D is ignored, mapping a DTO onto an existing version leaves that version's
            // I3D as it is. Mapping to a new entity leaves I3D at its default.
            CreateMap<AssetManagementImageEditVersionDTO, AssetManagementImageEditVersion>().ForMember(x => x.I3D, f => { f.Ignore(); });
            CreateMap<AssetManagementImageEditImageDTO, AssetManagementImageEditImage>().ForMember(x => x.I3D, f => { f.Ignore(); });
            CreateMap<AssetManagementImageEditImage, AssetManagementImageEditImageDTO>();
            CreateMap<AssetManagementImageEditVersionOverviewDTO, AssetManagementImageEditVersionOverview>().ForMember(x => x.I3D, f => { f.Ignore(); });
            CreateMap<AssetManagementImageEditVersionOverview, AssetManagementImageEditVersionOverviewDTO>();
            CreateMap<AssetManagementImageEditImageOverviewDTO, AssetManagementImageEditImageOverview>().ForMember(x => x.I3D, f => { f.Ignore(); });
            CreateMap<AssetManagementImageEditImageOverview, AssetManagementImageEditImageOverviewDTO>();
            // This shape-to-shape map copies every member except I3D from one shape onto another.
            // A shape can therefore be updated from another shape's values while keeping its own
            // I3D.
            CreateMap<AssetManagementImageEditShape, AssetManagementImageEditShape>().ForMember(x => x.I3D, f => { f.Ignore(); });
            CreateMap<AssetManagementImageEditShape, AssetManagementImageEditShapeDTO>();

        }
    }
}
