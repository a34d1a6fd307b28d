/*
 * Partner contact record for a customer with company, contact name, address, communication and
 * contract details, an optional template flag and template key, and a list of items that each
 * point back to a partner.
 */
using System.Collections.Generic;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Partners;

public class AssetManagementPartner : BaseEntity
{
    /// <summary>
    /// Starts Items as an empty list so items can be added at once; the settable property can still
    /// replace it, including with null.
    /// </summary>
    public AssetManagementPartner()
    {
        Items = new List<AssetManagementPartnerItem>();
    }

    public virtual CustomerCompact Customer { get; set; }
    public virtual string Company { get; set; }
    public virtual string Title { get; set; }
    public virtual string ContactFirstName { get; set; }
    public virtual string ContactLastName { get; set; }
    public virtual string Street { get; set; }
    public virtual string Zip { get; set; }
    public virtual string City { get; set; }
    public virtual string Phone { get; set; }
    public virtual string Fax { get; set; }
    public virtual string Email { get; set; }
    public virtual string Web { get; set; }
    public virtual string Contract { get; set; }
    public virtual string Description { get; set; }
    public virtual bool? IsTemplate { get; set; }
    public virtual int? TemplateI3D { get; set; }
    public virtual IList<AssetManagementPartnerItem> Items { get; set; }
}
