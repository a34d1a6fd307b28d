/*
 * Registers AutoMapper maps that convert account data between search-result interfaces, domain
 * entities and web-service DTOs. Domain-to-DTO maps copy members by matching names. Most
 * DTO-to-domain maps skip the identifier I3D and nested collections, so the DTO fills an entity's
 * fields without touching its key or its child lists. AutoMapper reads these maps when the profile
 * is added to its configuration.
 */
using AutoMapper;
using Bradefen.Data.Entities.Accounts;
using Bradefen.Data.Entities.Accounts.ExtendedFilters;
using Bradefen.Data.WebServices.Accounts;
using Bradefen.Interfaces.Accounts;
using TaldaLia.Bradefen.WebServices.Entities.Accounts;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedFilters;
using TaldaLia.Bradefen.WebServices.Entities.Logos;
using AccountType = Bradefen.Data.Entities.Accounts.AccountType;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class AccountConfiguration : Profile
    {
        public AccountConfiguration()
        {
            // interface to DTO
            CreateMap<IAccountSearchItem, AccountSearchItemDTO>();
            // Maps a paging list of search items to its paging DTO, and the item map above
            // converts each element.
            CreateMap<Data.Lists.PagingList<IAccountSearchItem>, AccountSearchItemDTOPagingDTO>();


            // DO to DTO
            CreateMap<AccountSearchItem, AccountSearchItemDTO>();
            CreateMap<Data.Lists.PagingList<AccountSearchItem>, AccountSearchItemDTOPagingDTO>();

            CreateMap<AccountType, AccountTypeDTO>();
            // Kind is ignored as well as I3D, so an incoming DTO cannot set either member on the
            // target account type.
            CreateMap<AccountTypeDTO, AccountType>().ForMember(m => m.I3D, o => o.Ignore()).ForMember(m => m.Kind, o => o.Ignore());

            CreateMap<AccountCustomer, AccountCustomerDTO>();
            CreateMap<AccountSupplier, AccountSupplierDTO>();
            CreateMap<AccountTypeToAccount, AccountTypeToAccountDTO>();
            CreateMap<Account, AccountDTO>();
            CreateMap<AccountAddressContact, AccountAddressContactDTO>();
            CreateMap<AccountAddress, AccountAddressDTO>();

            // DTO to Do

            CreateMap<AccountCustomerDTO, AccountCustomer>().ForMember(m => m.I3D, o => o.Ignore());
            CreateMap<AccountSupplierDTO, AccountSupplier>().ForMember(m => m.I3D, o => o.Ignore());
            // Flattens the DTO's nested customer, supplier and account type objects into their I3D
            // foreign-key fields, for example CustomerData.I3D becomes AccountCustomerI3D.
            CreateMap<AccountTypeToAccountDTO, AccountTypeToAccount>().ForMember(m => m.I3D, o => o.Ignore())
                .ForMember(m => m.AccountCustomerI3D, o => o.MapFrom(mm => mm.CustomerData.I3D))
                .ForMember(m => m.AccountSupplierI3D, o => o.MapFrom(mm => mm.SupplierData.I3D))
                .ForMember(m => m.AccountTypeI3D, o => o.MapFrom(mm => mm.AccountType.I3D));
            // AccountTypes and Addresses are skipped, so child collections have to be handled
            // apart from this map.
            CreateMap<AccountDTO, Account>().ForMember(m => m.I3D, o => o.Ignore())
                .ForMember(m => m.AccountTypes, o => o.Ignore())
                .ForMember(m => m.Addresses, o => o.Ignore());

            CreateMap<AccountAddressContactDTO, AccountAddressContact>().ForMember(m => m.I3D, o => o.Ignore());
            CreateMap<AccountAddressDTO, AccountAddress>().ForMember(m => m.I3D, o => o.Ignore())
                .ForMember(m => m.Contacts, o => o.Ignore());

            CreateMap<AccountCustomFilter, AccountCustomFilterDTO>();
            // The created and changed audit fields are skipped, so values sent in the DTO never
            // reach those members.
            CreateMap<AccountCustomFilterDTO, AccountCustomFilter>()
                .ForMember(m => m.CreatedByI3D, o => o.Ignore())
                .ForMember(m => m.CreatedDate, o => o.Ignore())
                .ForMember(m => m.CreatedVersion, o => o.Ignore())
                .ForMember(m => m.ChangedByI3D, o => o.Ignore())
                .ForMember(m => m.ChangedDate, o => o.Ignore())
                .ForMember(m => m.ChangedVersion, o => o.Ignore());

            CreateMap<Data.Entities.Logos.Logo, LogoDTO>();
            CreateMap<LogoDTO, Data.Entities.Logos.Logo>();
        }
    }
}
