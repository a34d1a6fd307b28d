/*
 * Reads a customer into a DTO enriched from related tables, and saves a customer together with its
 * default address. GetCustomerByI3D maps the entity, then adds the default address (the one
 * flagged DefaultCustomer), the counts of addresses and helpdesk entries, and six adviser slots
 * loaded as compact employees through GetAdviser. SaveCustomer loads or creates the customer,
 * copies the DTO field by field and saves it. It then either saves the DTO's default address
 * through SaveDefaultAddress or falls back to the stored default, and returns the resulting keys.
 * DefaultAddressOf picks the default address for the read path, for SaveCustomer and for
 * SaveDefaultAddress.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Company;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Administration.MasterData;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.CustomerArea.Support;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Data.WebServices.Sales.Customers;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Sales.Customers;

/// <summary>
/// Customers (table Kunden) for remote clients: read with their default address, advisers and counts, and saved
/// with their default address.
/// </summary>
public class CustomerWebServiceBL : BaseBL
{
    public CustomerWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The customer; null when there is none with this I3D. CRMActivityCount stays 0: no activity entity is mapped.
    /// </summary>
    public async Task<CustomerDTO> GetCustomerByI3D(int customerI3D, LoggedInUser loggedInUser)
    {
        // No customer with this I3D ends the read with null.
        var customer = await Session.GetGenericDAO<Customer>().GetById(customerI3D);
        if (customer == null)
            return null;

        var dto = ObjectMapper.Map<Customer, CustomerDTO>(customer);
        dto.DefaultAddress = AddressWebServiceBL.ConvertAddressToDTO(DefaultAddressOf(customer));
        dto.AddressCount = customer.Addresses?.Count ?? 0;
        // Helpdesk entries are counted by loading the customer's helpdesk list and taking its
        // Count.
        dto.HelpdeskCount = (await Session.GetGenericDAO<Helpdesk>().GetList(h => h.Customer.I3D == customerI3D)).Count;
        // A customer without a helpdesk directory gets 0.
        dto.HelpdeskDirectoryI3D = customer.HelpdeskDir?.I3D ?? 0;
        // Each adviser key is resolved separately; a null key or an unknown employee leaves that
        // adviser null.
        dto.Adviser1 = await GetAdviser(customer.Adviser1I3D);
        dto.Adviser2 = await GetAdviser(customer.Adviser2I3D);
        dto.Adviser3 = await GetAdviser(customer.Adviser3I3D);
        dto.Adviser4 = await GetAdviser(customer.Adviser4I3D);
        dto.Adviser5 = await GetAdviser(customer.Adviser5I3D);
        dto.Adviser6 = await GetAdviser(customer.Adviser6I3D);
        dto.AlternateInvoiceReceiverI3D = customer.AlternateInvoiceReceiver?.I3D;
        return dto;
    }

    /// <summary>
    /// A customer not stored yet, with an empty default address.
    /// </summary>
    public Task<CustomerDTO> GetEmptyCustomer(AppUser user)
    {
        // The address DTO is not null, so passing this customer to SaveCustomer also creates its
        // default address.
        return Task.FromResult(new CustomerDTO { DefaultAddress = new AddressDTO { Default = true } });
    }

    /// <summary>
    /// Saves the customer (a new one gets the next number of the customer number group as its I3D) with its
    /// default address when given; the keys of the customer, that address and the address's default contact.
    /// </summary>
    public async Task<Result<SaveCustomerDTO>> SaveCustomer(AppUser user, CustomerDTO dto)
    {
        if (dto == null)
            return Result<SaveCustomerDTO>.AsError("Kein Kunde angegeben.");

        var dao = Session.GetGenericDAO<Customer>();
        // An I3D of 0 or less means a new customer.
        var customer = dto.I3D > 0 ? await dao.GetById(dto.I3D) : null;
        if (customer == null)
        {
            // A positive I3D that matched no customer is kept as the new customer's key; only an
            // I3D of 0 or less draws the next number from NumberGroupBL. For example, I3D 0 gets
            // the next customer number, while an unknown I3D 1050 creates customer 1050.
            customer = new Customer
            {
                I3D = dto.I3D > 0 ? dto.I3D : new NumberGroupBL(Session).GetNextNumber(NumberGroupEnum.Customer, null, true),
                CreatedBy = user?.Employee,
                CreatedDate = DateTime.Now
            };
        }

        // Every field below is overwritten from the DTO, including with null, so a client has to
        // send the whole customer, not only the changes.
        customer.State = dto.Status;
        customer.Locked = dto.Locked;
        customer.Matchcode = dto.Matchcode;
        customer.Name = dto.Name;
        customer.Phone = dto.Phone;
        customer.Telefax = dto.Fax;
        customer.Email = dto.EMail;
        customer.Website = dto.Website;
        // Advisers are stored by key only; a null adviser DTO clears that slot.
        customer.Adviser1I3D = dto.Adviser1?.I3D;
        customer.Adviser2I3D = dto.Adviser2?.I3D;
        customer.Adviser3I3D = dto.Adviser3?.I3D;
        customer.Adviser4I3D = dto.Adviser4?.I3D;
        customer.Adviser5I3D = dto.Adviser5?.I3D;
        customer.Adviser6I3D = dto.Adviser6?.I3D;
        customer.IsCustomerKind1 = dto.IsCustomerKind1;
        customer.IsCustomerKind2 = dto.IsCustomerKind2;
        customer.IsCustomerKind3 = dto.IsCustomerKind3;
        customer.IsCustomerKind4 = dto.IsCustomerKind4;
        customer.IsCustomerKind5 = dto.IsCustomerKind5;
        customer.HelpdeskClosingDontNotifyCustomer = dto.HelpdeskClosingDontNotifyCustomer;
        customer.Comment = dto.Comment;
        customer.InfoOffer = dto.OfferInfo;
        customer.InfoOrder = dto.OrderInfo;
        customer.InfoDeliveryList = dto.DeliveryInfo;
        customer.InfoInvoice = dto.InvoiceInfo;
        customer.InfoPickupList = dto.PickupInfo;
        customer.InfoCreditVoucher = dto.CreditVoucherInfo;
        customer.InfoHelpdesk = dto.HelpdeskInfo;
        customer.FreeText01 = dto.FreeText01;
        customer.BookKeepingNumber = dto.BookKeepingNumber;
        customer.SalesTaxIdentificationNumber = dto.SalesTaxIdentificationNumber;
        customer.TaxNumber = dto.TaxNumber;
        customer.PaymentConditionOfferI3D = dto.PaymentConditionOfferI3D;
        customer.PaymentConditionOrderI3D = dto.PaymentConditionOrderI3D;
        customer.PaymentConditionServiceOrderI3D = dto.PaymentConditionServiceOrderI3D;
        customer.PaymentConditionPickupListI3D = dto.PaymentConditionPickupListI3D;
        customer.PaymentConditionInvoiceI3D = dto.PaymentConditionInvoiceI3D;
        customer.PaymentConditionCreditVoucherI3D = dto.PaymentConditionCreditVoucherI3D;
        customer.DeliveryConditionI3D = dto.DeliveryConditionI3D;
        customer.InvoiceSendType = dto.InvoiceSendType;
        // The alternate invoice receiver is loaded as a ContactPerson by key; a null key clears
        // it.
        customer.AlternateInvoiceReceiver = dto.AlternateInvoiceReceiverI3D == null ? null : await Session.GetGenericDAO<ContactPerson>().GetById(dto.AlternateInvoiceReceiverI3D.Value);
        customer.ZenvirixMsp = dto.ZenvirixMsp;
        customer.Discount = dto.Discount;
        customer.PriceList = dto.PriceList;
        customer.ExternalCustomerI3D = dto.ExternalCustomerI3D;
        customer.ExternalAccountI3D = dto.ExternalAccountI3D;
        // Changer and change date are stamped on every save, including for a new customer.
        customer.ChangedBy = user?.Employee;
        customer.ChangedDate = DateTime.Now;
        // The customer is saved before the address, so the address gets the customer's key in
        // SaveDefaultAddress.
        customer = await dao.SaveOrUpdate(customer);

        // Without a DefaultAddress in the DTO, the stored default address, if there is one, is
        // used only to report its keys.
        var address = dto.DefaultAddress == null ? DefaultAddressOf(customer) : await SaveDefaultAddress(customer, dto.DefaultAddress);
        // AddressI3D and ContactI3D are 0 when there is no address, or no contact flagged Default
        // on it.
        return Result<SaveCustomerDTO>.AsSuccess(new SaveCustomerDTO
        {
            Success = true,
            I3D = customer.I3D,
            CustomerI3D = customer.I3D,
            AddressI3D = address?.I3D ?? 0,
            ContactI3D = address?.ContactPersons?.FirstOrDefault(c => c.Default)?.I3D ?? 0
        });
    }

    private async Task<Address> SaveDefaultAddress(Customer customer, AddressDTO dto)
    {
        var dao = Session.GetGenericDAO<Address>();
        // The address to write is chosen in this order: the DTO's key if it is found, else the
        // customer's current default address, else a new address. For example, a DTO with I3D 0
        // for a customer that already has a default address updates that address instead of adding
        // a second one.
        var address = (dto.I3D > 0 ? await dao.GetById(dto.I3D) : null) ?? DefaultAddressOf(customer) ?? new Address();
        address.CustomerI3D = customer.I3D;
        // The saved address is always flagged as the customer's default; the customer's other
        // addresses keep their flags.
        address.DefaultCustomer = true;
        address.State = dto.Status;
        address.Street = dto.Street;
        address.Zip = dto.Zip;
        address.City = dto.City;
        address.HasPostOfficeBox = dto.HasPostOfficeBox;
        address.PostOfficeBox = dto.PostOfficeBox;
        // Country is resolved by key; a null reference clears it.
        address.Country = dto.Country == null ? null : await Session.GetGenericDAO<Country>().GetById(dto.Country.I3D);
        address.Currency = dto.Currency == null ? null : await Session.GetGenericDAO<Country>().GetById(dto.Currency.I3D);
        address.PrintType = dto.PrintType;
        address.PrintContactPerson = dto.PrintContactPerson;
        address.Department = dto.Department;
        address.Comment = dto.Comment;
        return await dao.SaveOrUpdate(address);
    }

    private static Address DefaultAddressOf(Customer customer)
    {
        // The first address with DefaultCustomer true, or null when the collection is null or no
        // address is flagged. DefaultCreditor is not considered here.
        return customer.Addresses?.FirstOrDefault(a => a.DefaultCustomer == true);
    }

    private async Task<EmployeePreviewDTO> GetAdviser(int? employeeI3D)
    {
        // Returns null for a null key or for an employee that GetById does not find.
        var employee = employeeI3D == null ? null : await Session.GetGenericDAO<EmployeeCompact>().GetById(employeeI3D.Value);
        return employee == null ? null : ObjectMapper.Map<EmployeeCompact, EmployeePreviewDTO>(employee);
    }
}
