/*
 * Declares AutoMapper maps from customer entities to web-service DTOs. Members whose names differ,
 * such as State, Telefax, Email and the Info* fields, are paired with MapFrom. DTO members with no
 * source, such as the counts, the helpdesk directory, the default address and the advisers, are
 * ignored, so they keep their default value after mapping. Only the overview pair maps in both
 * directions; the other maps are one-way.
 */
using AutoMapper;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Data.WebServices.CustomerArea;
using Bradefen.Data.WebServices.Sales.Customers;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class CustomerConfiguration : Profile
    {
        public CustomerConfiguration()
        {
            // Each Ignore keeps that member out of mapping, so a caller needing it must set it
            // after Map. Removing an Ignore makes AutoMapper look for a source member with the
            // same name, and configuration validation flags the member as unmapped if there is
            // none.
            CreateMap<Customer, CustomerDTO>()
                .ForMember(d => d.AddressCount, o => o.Ignore())
                .ForMember(d => d.CRMActivityCount, o => o.Ignore())
                .ForMember(d => d.HelpdeskCount, o => o.Ignore())
                .ForMember(d => d.HelpdeskDirectoryI3D, o => o.Ignore())
                .ForMember(d => d.Status, o => o.MapFrom(s => s.State))

                .ForMember(d => d.Fax, o => o.MapFrom(s => s.Telefax))
                .ForMember(d => d.EMail, o => o.MapFrom(s => s.Email))

                .ForMember(d => d.DefaultAddress, o => o.Ignore())

                .ForMember(d => d.OfferInfo, o => o.MapFrom(s => s.InfoOffer))
                .ForMember(d => d.OrderInfo, o => o.MapFrom(s => s.InfoOrder))
                .ForMember(d => d.DeliveryInfo, o => o.MapFrom(s => s.InfoDeliveryList))
                .ForMember(d => d.InvoiceInfo, o => o.MapFrom(s => s.InfoInvoice))
                .ForMember(d => d.PickupInfo, o => o.MapFrom(s => s.InfoPickupList))
                .ForMember(d => d.CreditVoucherInfo, o => o.MapFrom(s => s.InfoCreditVoucher))

                .ForMember(d => d.Adviser1, o => o.Ignore())
                .ForMember(d => d.Adviser2, o => o.Ignore())
                .ForMember(d => d.Adviser3, o => o.Ignore())
                .ForMember(d => d.Adviser4, o => o.Ignore());

            // This preview map repeats the State and Telefax renames of the full map and again
            // leaves DefaultAddress unset.
            CreateMap<CustomerCompact, CustomerPreviewDTO>()
               .ForMember(d => d.Status, o => o.MapFrom(s => s.State))

               .ForMember(d => d.Fax, o => o.MapFrom(s => s.Telefax))

               .ForMember(d => d.DefaultAddress, o => o.Ignore());

            // AutoMapper maps are one-way, so each direction needs its own CreateMap; both pairs
            // here match members by name only.
            CreateMap<CustomerOverview, CustomerOverviewDTO>();
            CreateMap<CustomerOverviewDTO, CustomerOverview>();

            CreateMap<ContactDepartment, ContactDepartmentDTO>();
        }
    }
}
