using Bradefen.DAO;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.Sales.Customers;

namespace Bradefen.BusinessLogic.Sales.Customers;

/// <summary>
/// Customers, read by their I3D in the forms the receipts and mass updates need.
/// </summary>
public class CustomerBL : BaseBL
{
    public CustomerBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The customer, or null when there is none with this I3D.
    /// </summary>
    public Customer GetCustomer(int customerI3D)
    {
        return Session.GetSession().Get<Customer>(customerI3D);
    }

    /// <summary>
    /// The short form of the customer (name and address data), or null.
    /// </summary>
    public CustomerCompact GetCustomerCompactByID(int customerI3D)
    {
        return Session.GetSession().Get<CustomerCompact>(customerI3D);
    }

    /// <summary>
    /// The customer's detail record (folders and further settings), or null.
    /// </summary>
    public CustomerDetail GetCustomerDetail(int customerI3D)
    {
        return Session.GetSession().Get<CustomerDetail>(customerI3D);
    }
}
