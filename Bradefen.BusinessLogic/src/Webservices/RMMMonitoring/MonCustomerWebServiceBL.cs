/*
 * Reads, saves and deletes the monitoring's own customers and their contacts through the session's
 * generic DAOs, with ObjectMapper converting between entities and contract DTOs. Customers are
 * only flagged as deleted and then skipped by reads, while contacts are removed from the table
 * outright. Filters narrow a query only by the lists they set, and each added condition is ANDed
 * to the ones before it.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring;
using Bradefen.Interfaces.RMMMonitoring;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring;

namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring;

/// <summary>
/// The customers the monitoring keeps itself, with their contacts. A deleted customer stays stored, marked IsDeleted,
/// and is not read any more.
/// </summary>
public class MonCustomerWebServiceBL : BaseBL
{
    public MonCustomerWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<MonCustomerDTO>> GetCustomers(MonCustomerFilter filter, LoggedInUser loggedInUser)
    {
        // A null filter becomes an empty one, so the result is every customer not marked deleted.
        filter ??= new MonCustomerFilter();
        var query = Session.GetGenericDAO<MonCustomer>().Query().Where(c => !c.IsDeleted);
        // Each non-null list adds a condition. An empty list matches no customer, unlike a null
        // list, which leaves the query unrestricted.
        if (filter.I3Ds != null) query = query.Where(c => filter.I3Ds.Contains(c.I3D));
        if (filter.Numbers != null) query = query.Where(c => filter.Numbers.Contains(c.Number));
        if (filter.ExternalIds != null) query = query.Where(c => filter.ExternalIds.Contains(c.ExternalId));
        return ObjectMapper.Map<List<MonCustomer>, List<MonCustomerDTO>>(await query.ToListAsync());
    }

    public async Task<List<MonCustomerDTO>> SaveOrUpdateCustomers(List<MonCustomerDTO> customers, LoggedInUser loggedInUser)
    {
        var dao = Session.GetGenericDAO<MonCustomer>();
        var saved = new List<MonCustomerDTO>();
        // A null list yields an empty result. Returned DTOs come from the entities that
        // SaveOrUpdate returns, in input order.
        foreach (var dto in customers ?? new List<MonCustomerDTO>())
        {
            var customer = await dao.SaveOrUpdate(ObjectMapper.Map<MonCustomerDTO, MonCustomer>(dto));
            saved.Add(ObjectMapper.Map<MonCustomer, MonCustomerDTO>(customer));
        }
        return saved;
    }

    /// <summary>
    /// Marks the customer deleted; an unknown customer is left alone.
    /// </summary>
    public async Task DeleteCustomer(int customerI3D, LoggedInUser loggedInUser)
    {
        var dao = Session.GetGenericDAO<MonCustomer>();
        var customer = await dao.GetById(customerI3D);
        if (customer == null)
            return;
        // The row stays in the table and GetCustomers drops it through its !IsDeleted condition.
        // GetById still finds the row, so deleting the same customer twice just saves the flag
        // again.
        customer.IsDeleted = true;
        await dao.SaveOrUpdate(customer);
    }

    public async Task<List<MonCustomerContactDTO>> GetCustomerContacts(MonCustomerContactFilter filter, LoggedInUser loggedInUser)
    {
        // Contacts are not filtered by their customer's IsDeleted flag, so the contacts of a
        // flagged customer are still returned.
        filter ??= new MonCustomerContactFilter();
        var query = Session.GetGenericDAO<MonCustomerContact>().Query();
        if (filter.I3Ds != null) query = query.Where(c => filter.I3Ds.Contains(c.I3D));
        if (filter.CustomerI3Ds != null) query = query.Where(c => filter.CustomerI3Ds.Contains(c.CustomerI3D));
        return ObjectMapper.Map<List<MonCustomerContact>, List<MonCustomerContactDTO>>(await query.ToListAsync());
    }

    public async Task<List<MonCustomerContactDTO>> SaveOrUpdateCustomerContacts(List<MonCustomerContactDTO> contacts, LoggedInUser loggedInUser)
    {
        var dao = Session.GetGenericDAO<MonCustomerContact>();
        var saved = new List<MonCustomerContactDTO>();
        foreach (var dto in contacts ?? new List<MonCustomerContactDTO>())
        {
            var contact = await dao.SaveOrUpdate(ObjectMapper.Map<MonCustomerContactDTO, MonCustomerContact>(dto));
            saved.Add(ObjectMapper.Map<MonCustomerContact, MonCustomerContactDTO>(contact));
        }
        return saved;
    }

    public async Task DeleteCustomerContact(int contactI3D, LoggedInUser loggedInUser)
    {
        // This is a hard delete by id, and an id with no contact matches nothing.
        await Session.GetGenericDAO<MonCustomerContact>().Delete(c => c.I3D == contactI3D);
    }
}
