using AutoMapper;
using Bradefen.Data.Entities.Administration.Customization;
using Bradefen.Data.WebServices.Administration.Customization;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration;

/// <summary>
/// The custom properties of the modules with their possible values (a property is saved and read with its list).
/// </summary>
public class ModuleCustomPropertyConfiguration : Profile
{
	public ModuleCustomPropertyConfiguration()
	{
		_ = CreateMap<ModuleCustomProperty, ModuleCustomPropertyDTO>().ReverseMap();
		_ = CreateMap<ModuleCustomPropertyPossibleValue, ModuleCustomPropertyPossibleValueDTO>().ReverseMap();
	}
}
