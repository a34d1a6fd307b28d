using System;
using System.Collections.Generic;
using Bradefen.Interfaces.CustomerArea;

namespace Bradefen.Data.Entities.CustomerArea.RmaArea
{
    /// <summary>
    /// Represents a RMA
    /// </summary>
    /// <remarks>Entity: Rma; 253;BradefenProduction.Rma</remarks>
    public class Rma : BaseEntity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Rma"/> class.
        /// </summary>
        public Rma()
        {
            // Create the article list when the RMA is constructed, so a new RMA starts with an
            // empty Articles list instead of null. Code can then call Articles.Add or loop over
            // the list straight away, without a null check. The setter stays public and virtual,
            // so a persistence layer or caller may later replace this list with another instance
            // or a proxy. Keep this line if the constructor changes, or every caller that adds
            // articles to a new RMA will throw a NullReferenceException.
            Articles = new List<RmaArticle>();
        }

        /// <summary>
        /// Gets or sets the customer number
        /// </summary>
        public virtual int Number { get; set; }

        /// <summary>
        /// Gets or sets the account i3d
        /// </summary>
        public virtual int AccountI3D { get; set; }

        /// <summary>
        /// Gets or sets the account name
        /// </summary>
        public virtual string AccountName { get; set; }

        /// <summary>
        /// Gets or sets the i3d of the account-address
        /// </summary>
        public virtual int AccountAddressI3D { get; set; }

        /// <summary>
        /// Gets or sets the i3d of the account-address-contact-person
        /// </summary>
        public virtual int AccountAddressContactPersonI3D { get; set; }

        /// <summary>
        /// Gets or sets the kind of rma 
        /// </summary>
        public virtual RmaKind RmaKind { get; set; }

        /// <summary>
        /// Gets or sets the i3d of the ticket
        /// </summary>
        public virtual int HelpdeskI3D { get; set; }

        /// <summary>
        /// Gets or sets the description
        /// </summary>
        public virtual string Description { get; set; }

        /// <summary>
        /// Gets or sets whether the rma is closed
        /// </summary>
        public virtual RmaClosedState IsClosed { get; set; }

        /// <summary>
        /// Gets or sets the supplier rma number
        /// </summary>
        public virtual Nullable<int> SupplierNumber { get; set; }

        /// <summary>
        /// Gets or set the name of the supplier
        /// </summary>
        public virtual string SupplierName { get; set; }

        /// <summary>
        /// Gets or sets the supplier account I3D
        /// </summary>
        public virtual Nullable<int> SupplierAccountI3D { get; set; }

        /// <summary>
        /// Gets or sets the name of the supplier account
        /// </summary>
        public virtual string SupplierAccountName { get; set; }

        /// <summary>
        /// Gets or sets the supplier account address I3D
        /// </summary>
        public virtual Nullable<int> SupplierAccountAddressI3D { get; set; }

        /// <summary>
        /// Gets or sets the supplier account address contact person I3D
        /// </summary>
        public virtual Nullable<int> SupplierAccountAddressContactPerson { get; set; }

        /// <summary>
        /// Gets or sets the i3d of the root directory
        /// </summary>
        public virtual Nullable<int> RootDirI3D { get; set; }

        /// <summary>
        /// Gets or sets the I3D of the employee who created the rma
        /// </summary>
        public virtual int CreatedByI3D { get; set; }

        /// <summary>
        /// Gets or sets the creation date
        /// </summary>
        public virtual Nullable<DateTime> CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets the version when the rma was created
        /// </summary>
        public virtual string CreatedVersion { get; set; }

        /// <summary>
        /// Gets or sets the I3D of the last employee that writed to this table
        /// </summary>
        public virtual int ChangedByI3D { get; set; }

        /// <summary>
        /// Gets or sets the touched date
        /// </summary>
        public virtual Nullable<DateTime> ChangedDate { get; set; }

        /// <summary>
        /// Gets or sets the version wich touched this table
        /// </summary>
        public virtual string ChangedVersion { get; set; }

        /// <summary>
        /// Gets or sets the articles
        /// </summary>
        public virtual IList<RmaArticle> Articles { get; set; }
    }
}
