/*
 * Registers a one-way AutoMapper map from employee favorite entities to DTOs, copying properties
 * by matching names.
 */
using AutoMapper;
using Bradefen.Data.Entities.Administration.Employees;
using Bradefen.Data.WebServices.Administration.Employees;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration;

public class EmployeeFavoriteConfiguration : Profile
{
    public EmployeeFavoriteConfiguration()
    {
        CreateMap<EmployeeFavorite, EmployeeFavoriteDTO>();
    }
}
