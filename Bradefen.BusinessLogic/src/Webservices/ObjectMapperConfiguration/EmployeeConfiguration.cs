/*
 * Registers AutoMapper type maps between employee entities and their web-service DTOs, all set up
 * in the profile constructor. Compact employee records map both ways, while full employee entities
 * map only to their DTO.
 */
using AutoMapper;
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.WebServices.EmployeeArea;
using System.Web;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class EmployeeConfiguration : Profile
    {
        public EmployeeConfiguration()
        {

            CreateMap<EmployeeCompact, EmployeePreviewDTO>();


            // On the way back from the preview DTO, the listed members are never written. A new
            // EmployeeCompact keeps their defaults, an existing destination keeps its current
            // values, and AutoMapper's validation counts them as mapped.
            CreateMap<EmployeePreviewDTO, EmployeeCompact>()
                .ForMember(d => d.AppUser, o => o.Ignore())
                .ForMember(d => d.AppUserList, o => o.Ignore())
                .ForMember(d => d.CommencementDate, o => o.Ignore())
                .ForMember(d => d.LeavingDate, o => o.Ignore())
                .ForMember(d => d.Phone1, o => o.Ignore())
                .ForMember(d => d.SuperiorI3D, o => o.Ignore())
                .ForMember(d => d.BranchI3D, o => o.Ignore())
                .ForMember(d => d.CreatedBy, o => o.Ignore())
                .ForMember(d => d.CreatedDate, o => o.Ignore())
                .ForMember(d => d.CreatedVersion, o => o.Ignore())
                .ForMember(d => d.ChangedBy, o => o.Ignore())
                .ForMember(d => d.ChangedDate, o => o.Ignore())
                .ForMember(d => d.ChangedVersion, o => o.Ignore());

            // Only the entity-to-DTO direction is registered here.
            CreateMap<Employee, EmployeeDTO>();

        }
    }
}
