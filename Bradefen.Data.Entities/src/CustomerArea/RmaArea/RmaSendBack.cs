using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.CustomerArea.RmaArea
{
    /// <summary>
    /// The send back action entity
    /// </summary>
    /// <remarks>Entity: RmaSendBack; 253;BradefenProduction.RmaSendBack</remarks>
    public class RmaSendBack : BaseEntity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RmaSendBack"/> class.
        /// </summary>
        public RmaSendBack()
        {
            // Start every send-back with an empty article list, so articles can be added right
            // after construction without a null check. The articles are RmaSendBackArticle
            // wrappers that point to an RmaArticle and carry their own supplier error and
            // accessories texts. Those texts are separate copies from the fields of the same name
            // on RmaArticle. Removing this line makes Articles null on new instances, and any
            // caller that adds to it would then throw.
            Articles = new List<RmaSendBackArticle>();
        }

        /// <summary>
        /// Gets or sets the i3d of the rma
        /// </summary>
        public virtual int RmaI3D { get; set; }
        
        /// <summary>
        /// Gets or sets the number of the send back item
        /// </summary>
        public virtual int Number { get; set; }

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
        /// Gets or sets the fax number of the supplier
        /// </summary>
        public virtual string SupplierFaxNumber { get; set; }

        /// <summary>
        /// Gets or sets the emailadress of the supplier
        /// </summary>
        public virtual string SupplierEMail { get; set; }
        
        /// <summary>
        /// Gets or sets the receiver
        /// </summary>
        public virtual string Receiver { get; set; }

        /// <summary>
        /// Gets or sets the date
        /// </summary>
        public virtual DateTime Date { get; set; }

        /// <summary>
        /// Gets or sets the send date
        /// </summary>
        public virtual DateTime SendDate { get; set; }
        
        /// <summary>
        /// Gets or sets the return date
        /// </summary>
        public virtual DateTime ReturnDate { get; set; }

        /// <summary>
        /// Gets or sets the i3d of the kind of send
        /// </summary>
        public virtual int SendKindI3D { get; set; }
        
        /// <summary>
        /// Gets or sets the package number
        /// </summary>
        public virtual string PaketNumber { get; set; }
        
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
        public virtual IList<RmaSendBackArticle> Articles { get; set; }
    }
}
