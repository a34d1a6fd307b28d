/*
 * Exposes Azure Active Directory user records to the web-service layer by converting between
 * transfer objects and entities, passing every query, save and delete to an
 * AzureUserActiveDirectoryBL built over this instance's Session. Reads and saves map the returned
 * entities back to DTOs. A save first converts each DTO, reusing the stored entity when the DTO
 * has a positive I3D. A delete returns the identifiers reported by the delegate.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Monitoring.Azure;
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.Monitoring.Azure;
using Bradefen.DAO;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Azure;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Azure.Filter;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.Azure
{
    public class AzureUserActiveDirectoryWebServiceBL : BaseBL
    {
        private readonly AzureUserActiveDirectoryBL _azureUserBL;

        public AzureUserActiveDirectoryWebServiceBL(DAOSession session) : base(session)
        {
            _azureUserBL = new AzureUserActiveDirectoryBL(Session);
        }

        public async Task<List<AzureUserActiveDirectoryDTO>> GetAzureUserActiveDirectoryByFilter(AzureUserActiveDirectoryFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));

            var listEntity = await _azureUserBL.GetAzureUserActiveDirectoryByFilter(filter);
            return ObjectMapper.Map<List<AzureUserActiveDirectory>, List<AzureUserActiveDirectoryDTO>>(listEntity);
        }

        public async Task<List<AzureUserActiveDirectoryDTO>> SaveOrUpdateAzureUserActiveDirectory(List<AzureUserActiveDirectoryDTO> listToSave)
        {
            Guard.NotNullOrEmpty(listToSave, nameof(listToSave));

            // The DTOs are fully converted, which may involve one lookup per existing record,
            // before the whole list is handed to the delegate in a single call.
            var listEntity = await _azureUserBL.SaveOrUpdateAzureUserActiveDirectory(await ConvertToEntities(listToSave));
            return ObjectMapper.Map<List<AzureUserActiveDirectory>, List<AzureUserActiveDirectoryDTO>>(listEntity);
        }
        public async Task<List<int>> DeleteAzureUserActiveDirectory(AzureUserActiveDirectoryFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));

            // The condition is true only when the customer, site, identifier and email criteria
            // are all null or empty, so a filter with any one criterion set gets past this check.
            Guard.Not(!filter.CustomerI3Ds.EmptyIfNull().Any()
                   && !filter.CustomerSiteI3Ds.EmptyIfNull().Any()
                   && !filter.I3Ds.EmptyIfNull().Any()
                   && !filter.Email.EmptyIfNull().Any(), "Filter must not be empty");

            var idsDelete = await _azureUserBL.DeleteAzureUserActiveDirectoryByFilter(filter);
            return idsDelete;
        }

        private async Task<List<AzureUserActiveDirectory>> ConvertToEntities(List<AzureUserActiveDirectoryDTO> dtos)
        {
            var entityList = new List<AzureUserActiveDirectory>();
            // Conversions run one after another, so the entity list keeps the order of the DTO
            // list.
            foreach (var dto in dtos)
            {
                entityList.Add(await ConvertToEntity(dto));
            }
            return entityList;
        }
        private async Task<AzureUserActiveDirectory> ConvertToEntity(AzureUserActiveDirectoryDTO dto)
        {
            Guard.NotNull(dto, nameof(dto));

            // A DTO with I3D 5 updates the entity loaded for id 5, while I3D 0 or below yields a
            // new entity. I3D itself is never copied from the DTO, so a new entity keeps its
            // default identifier.
            AzureUserActiveDirectory entity = dto.I3D > 0 ? await _azureUserBL.GetAzureUserActiveDirectoryById(dto.I3D) : new AzureUserActiveDirectory();
            entity.CustomerI3D = dto.CustomerI3D;
            entity.CustomerSiteI3D = dto.CustomerSiteI3D;
            entity.Name = dto.Name;
            entity.ImmutableID = dto.ImmutableID;
            entity.PrincipalName = dto.PrincipalName;
            entity.Email = dto.Email;
            entity.DistinguishedName = dto.DistinguishedName;
            entity.LastSync = dto.LastSync;
            entity.SamAccountName = dto.SamAccountName;
            entity.SecurityID = dto.SecurityID;
            entity.ObjectID = dto.ObjectID;
            entity.ChangedPassword = dto.ChangedPassword;
            entity.PasswordPolicies = dto.PasswordPolicies;
            entity.UserType = dto.UserType;
            entity.CompanyName = dto.CompanyName;
            entity.Department = dto.Department;
            entity.PhoneNumber = dto.PhoneNumber;
            entity.PostalCode = dto.PostalCode;
            entity.City = dto.City;
            entity.Country = dto.Country;
            entity.IsAccountEnabled = dto.IsAccountEnabled;
            entity.JobTitle = dto.JobTitle;
            entity.OfficeLocation = dto.OfficeLocation;
            entity.Address = dto.Address;
            // CreateDate is taken from the DTO even when an existing entity is being updated.
            entity.CreateDate = dto.CreateDate;
            return entity;
        }
    }
}
