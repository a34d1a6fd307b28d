/*
 * Account record holding a customer's number, name, contact details and comments, with lists of
 * linked reseller accounts and hardware ids and an open key/value bag.
 */
using System.Collections.Generic;

namespace Bradefen.Office.Client.Data.Entities;

public class Account : Entity
{
    /// <summary>
    /// Both lists start empty so callers can add to them at once; Properties is not set here and
    /// stays null until assigned.
    /// </summary>
    public Account()
    {
        ResellerAccounts = new List<ResellerAccount>();
        HardwareIds = new List<AccountHardwareId>();
    }

    public virtual int? Number { get; set; }

    public virtual string Name { get; set; }

    public virtual string LicenseComment { get; set; }

    public virtual string InternalComment { get; set; }

    public virtual string FirstName { get; set; }

    public virtual string LastName { get; set; }

    public virtual string Email { get; set; }

    public virtual string Phone { get; set; }

    public virtual string Country { get; set; }

    public virtual IList<ResellerAccount> ResellerAccounts { get; set; }
    
    public virtual IList<AccountHardwareId> HardwareIds { get; set; }

    public virtual Dictionary<string, object> Properties { get; set; }
}
