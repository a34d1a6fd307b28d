/*
 * Registers one-way AutoMapper maps from dunning entities to their DTOs. Contact and address
 * members are not copied by name. Instead, the static conversion helpers on the web service
 * contact and address classes build them, so the rest of each DTO is mapped by convention.
 */
using AutoMapper;
using Bradefen.BusinessLogic.WebServices.Sales.Customers;
using Bradefen.Data.Entities.Sales.Receipts.Invoices.Dunning;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Invoices.Dunning;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration;

public class DunningConfiguration : Profile
{
    public DunningConfiguration()
    {
        // MapFrom replaces the name-based copy of ContactPerson with the helper's result, and the
        // entity's contact is handed to the helper as is, so the helper decides what a null
        // contact becomes.
        CreateMap<InvoiceDunning, InvoiceDunningDTO>()
            .ForMember(f => f.ContactPerson, o =>
            {
                o.MapFrom(invoice => AddressContactWebServiceBL.ConvertContactToDTO(invoice.ContactPerson));
            });
        CreateMap<CreditVoucherDunning, CreditVoucherDunningDTO>()
            .ForMember(f => f.ContactPerson, o =>
            {
                o.MapFrom(creditVoucher => AddressContactWebServiceBL.ConvertContactToDTO(creditVoucher.ContactPerson));
            });
        CreateMap<DunningRunItem, DunningRunItemDTO>();
        CreateMap<DunningCustomer, DunningCustomerDTO>()
            .ForMember(f => f.Contact, o =>
            {
                o.MapFrom(customer => AddressContactWebServiceBL.ConvertContactToDTO(customer.Contact));
            })
            .ForMember(f => f.Address, o =>
            {
                o.MapFrom(customer => AddressWebServiceBL.ConvertAddressToDTO(customer.Address));
            });
    }
}
