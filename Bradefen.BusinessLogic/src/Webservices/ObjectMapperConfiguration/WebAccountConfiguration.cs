using AutoMapper;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Administration.Login;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration;

/// <summary>
/// Web accounts and their portal rights; the stored password is not handed out.
/// </summary>
public class WebAccountConfiguration : Profile
{
	public WebAccountConfiguration()
	{
		_ = CreateMap<WebAccount, WebAccountDTO>()
			.ForMember(x => x.Password, f => f.Ignore());
		_ = CreateMap<WebAccountDTO, WebAccount>();
		_ = CreateMap<WebRights, WebRightsDTO>().ReverseMap();
		_ = CreateMap<WebRightsCategories, WebRightsCategoriesDTO>().ReverseMap();
	}
}
