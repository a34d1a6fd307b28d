using System;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Accounts.Marketing
{
    /// <summary>
    /// One licence line for a customer. InvoiceI3D and InvoiceNumber use 0 rather than null for "no
    /// invoice". ExpirationDate and InvoiceDate are not nullable, so a new instance holds
    /// DateTime.MinValue until they are set. LifeCycleInMonths counts months: 36 means three years.
    /// NetPriceTotal is stored next to NetPrice and QuantityComplete and is not computed here. The
    /// customer, article and adviser text fields hold whatever was written, with no link back to
    /// their source records.
    /// </summary>
    public class AccountLicense : BaseEntity
    {
		/// <summary>
        /// The product I3D
        /// </summary>
        public virtual int ArticleI3D { get; set; }
		
		/// <summary>
        /// The customer number
        /// </summary>
        public virtual int CustomerNumber { get; set; }
		
		/// <summary>
        /// Is the customer locked for the PLM process
        /// </summary>
        public virtual bool CustomerLockedForPLM { get; set; }
		
		/// <summary>
        /// Is the receiptr item locked for the PLM process
        /// </summary>
        public virtual bool ReceiptItemLockedForPLM { get; set; }
		
		/// <summary>
        /// The invoice I3D, 0 if none
        /// </summary>
        public virtual int InvoiceI3D { get; set; }
		
		/// <summary>
        /// The invoice number, 0 if none
        /// </summary>
        public virtual int InvoiceNumber { get; set; }
		
		/// <summary>
        /// The serialnumber I3D
        /// </summary>
        public virtual int SerialnumberI3D { get; set; }

		/// <summary>
        /// The device count
        /// </summary>
        public virtual int DeviceCount { get; set; }
		
		/// <summary>
        /// The lifecycle in months (12 = 1 year) 
        /// </summary>
        public virtual int LifeCycleInMonths { get; set; }

		/// <summary>
        /// The expiration date
        /// </summary>
        public virtual DateTime ExpirationDate { get; set; }
		
		/// <summary>
        /// The invoice date
        /// </summary>
        public virtual DateTime InvoiceDate { get; set; }
		
		/// <summary>
        /// Is there a CRM activity for this license?
        /// </summary>
        public virtual bool HasCrmActivity { get; set; }

		/// <summary>
        /// The quantity
        /// </summary>
        public virtual decimal QuantityComplete { get; set; }
		
		/// <summary>
        /// The net price
        /// </summary>
        public virtual decimal NetPrice { get; set; }
		
		/// <summary>
        /// The total net price
        /// </summary>
        public virtual decimal NetPriceTotal { get; set; }
		
		/// <summary>
        /// The article code
        /// </summary>
        public virtual string ArticleCode { get; set; }
		
		/// <summary>
        /// The article description
        /// </summary>
        public virtual string ArticleDescription { get; set; } 
		
		/// <summary>
        /// The manufacturer code
        /// </summary>
        public virtual string ManufacturerCode { get; set; }
		
		/// <summary>
        /// The EAN Code
        /// </summary>
        public virtual string EANCode { get; set; }
		
		/// <summary>
        /// The customer name
        /// </summary>
        public virtual string CustomerName { get; set; }
		
		/// <summary>
        /// The customer phone
        /// </summary>
        public virtual string CustomerPhone { get; set; }

		/// <summary>
        /// The customer zip
        /// </summary>
        public virtual string CustomerZip { get; set; }
		
		/// <summary>
        /// The customer city
        /// </summary>
        public virtual string CustomerCity { get; set; }
		
		/// <summary>
        /// The caption of the product family
        /// </summary>
        public virtual string ProductFamilyCaption { get; set; }
		
		/// <summary>
        /// The customer email address
        /// </summary>
        public virtual string CustomerEMail { get; set; }
		
		/// <summary>
        /// The serialnumber
        /// </summary>
        public virtual string Serialnumber { get; set; }
		
		/// <summary>
        /// The first advisor short sign
        /// </summary>
        public virtual string Adviser1ShortSign { get; set; }
		
		/// <summary>
        /// The second advisor short sign
        /// </summary>
        public virtual string Adviser2ShortSign { get; set; }
		
		/// <summary>
        /// The third advisor short sign
        /// </summary>
        public virtual string Adviser3ShortSign { get; set; }
		
		/// <summary>
        /// The fourth advisor short sign
        /// </summary>
        public virtual string Adviser4ShortSign { get; set; }
    }
}
