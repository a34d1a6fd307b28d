using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.CustomerArea.RmaArea
{
    /// <summary>
    /// A send forth action item
    /// </summary>
    /// <remarks>Entity: RmaSendForth; 253;BradefenProduction.RmaSendForth</remarks>
    public class RmaSendForth : BaseEntity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RmaSendForth"/> class.
        /// </summary>
        public RmaSendForth()
        {
            // Start every send-forth with an empty article list, so callers can add
            // RmaSendForthArticle entries straight after construction. The list may still be
            // swapped through the public virtual setter, so code should go through the property
            // rather than keep this first instance. Each entry records the send-back item it
            // belongs to, and this class also stores RmaSendBackI3D. Nothing here checks that the
            // two agree, so both must be set consistently.
            Articles = new List<RmaSendForthArticle>();
        }

        /// <summary>
        /// Gets or sets the i3d of the rma
        /// </summary>
        public virtual int RmaI3D { get; set; }

        /// <summary>
        /// Gets or sets the i3d of the send back item
        /// </summary>
        public virtual int RmaSendBackI3D { get; set; }

        /// <summary>
        /// Gets or sets the number of the send forth item
        /// </summary>
        public virtual int Number { get; set; }

        /// <summary>
        /// Gets or sets the date of the send forth item
        /// </summary>
        public virtual DateTime Date { get; set; }

        /// <summary>
        /// Gets or sets the send date
        /// </summary>
        public virtual Nullable<DateTime> SendDate { get; set; }

        /// <summary>
        /// Gets or sets the return date
        /// </summary>
        public virtual Nullable<DateTime> ReturnDate { get; set; }

        /// <summary>
        /// Gets or sets the delivery date
        /// </summary>
        public virtual Nullable<DateTime> DeliveryDate { get; set; }

        /// <summary>
        /// Gets or sets the delivery number
        /// </summary>
        public virtual string DeliveryNumber { get; set; }

        /// <summary>
        /// Gets or sets the i3d of the account
        /// </summary>
        public virtual int SupplierAccountI3D { get; set; }

        /// <summary>
        /// Gets or sets the i3d of the account address
        /// </summary>
        public virtual int SupplierAccountAddressI3D { get; set; }

        /// <summary>
        /// Gets or sets the i3d of the account address contact person
        /// </summary>
        public virtual int SupplierAccountAddressContactPersonI3D { get; set; }

        /// <summary>
        /// Gets or sets the phone number of the supplier
        /// </summary>
        public virtual string SupplierPhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets the emailadress of the supplier
        /// </summary>
        public virtual string SupplierEMail { get; set; }
        
        /// <summary>
        /// Gets or sets the receiver
        /// </summary>
        public virtual string Receiver { get; set; }
        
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
        /// Gets the articles
        /// </summary>
        public virtual IList<RmaSendForthArticle> Articles { get; set; }
    }
}
