/*
 * Configures AutoMapper in both directions between the administration user entity and its
 * web-service DTO.
 */
using AutoMapper;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.WebServices.Administration;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration;

public class AppUserConfiguration : Profile
{
	public AppUserConfiguration()
	{
		// The DTO gets its EmployeeI3D from the linked Employee's I3D.
		_ = CreateMap<AppUser, AppUserDTO>()
			.ForMember(x => x.EmployeeI3D, f => f.MapFrom(c => c.Employee.I3D));

		// Ignored members are not written, so mapping a DTO onto an existing user leaves its login
		// details, failure flag and password as they were.
		_ = CreateMap<AppUserDTO, AppUser>()
			.ForMember(x => x.LoginMachine, f => f.Ignore())
			.ForMember(x => x.LoginUsername, f => f.Ignore())
			.ForMember(x => x.LoginIP, f => f.Ignore())
			.ForMember(x => x.LoginTime, f => f.Ignore())
			.ForMember(x => x.LastPasswordChangedDate, f => f.Ignore())
			.ForMember(x => x.AuthenticationFailed, f => f.Ignore())
			.ForMember(x => x.Password, f => f.Ignore());

	}
}
