using AutoMapper;
using Bradefen.Data.Entities.Administration.AppGroupCustomerAdministration;
using TaldaLia.Bradefen.WebServices.Entities.Administration.AppGroupCustomerAdministration;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration;

public class AppGroupCustomerConfiguration : Profile
{
	public AppGroupCustomerConfiguration()
	{
		// I3D is left unchanged on the target entity: an incoming DTO names the row, it does not move it.
		_ = CreateMap<AppGroupCustomerList, AppGroupCustomerListDTO>();
		_ = CreateMap<AppGroupCustomerListDTO, AppGroupCustomerList>().ForMember(x => x.I3D, f => f.Ignore());
		_ = CreateMap<AppGroupCustomerAssignment, AppGroupCustomerAssignmentDTO>();
		_ = CreateMap<AppGroupCustomerAssignmentDTO, AppGroupCustomerAssignment>().ForMember(x => x.I3D, f => f.Ignore());
		// Customers is not filled: nothing in the code says which customer preview the list assignment carries.
		_ = CreateMap<AppGroupCustomerListToAppGroupAssignment, AppGroupCustomerListToAppGroupAssignmentDTO>()
			.ForMember(x => x.IsBlackList, f => f.MapFrom(c => c.IsBlacklist))
			.ForMember(x => x.Customers, f => f.Ignore());
		_ = CreateMap<AppGroupCustomerListToAppGroupAssignmentDTO, AppGroupCustomerListToAppGroupAssignment>()
			.ForMember(x => x.I3D, f => f.Ignore())
			.ForMember(x => x.IsBlacklist, f => f.MapFrom(c => c.IsBlackList));
	}
}
