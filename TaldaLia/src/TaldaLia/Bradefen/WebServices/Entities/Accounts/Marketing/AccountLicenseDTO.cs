using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Marketing
{
    /// <summary>
    /// Data for AccountLicense
    /// </summary>
    [DataContract()]
    public class AccountLicenseDTO : BaseDTO
    {
        /// <summary>
        /// ArticleI3D property
        /// </summary>
        [DataMember]
        public int ArticleI3D { get; set; }

        /// <summary>
        /// Customer number
        /// </summary>
        [DataMember]
        public int CustomerNumber { get; set; }

        /// <summary>
        /// Indicates whether customer is locked for PLM or not 
        /// </summary>
        [DataMember]
        public bool CustomerLockedForPLM { get; set; }

        /// <summary>
        /// Indicates whether this receipt item exists in other active licences or not
        /// </summary>
        [DataMember]
        public bool ReceiptItemLockedForPLM { get; set; }

        /// <summary>
        /// Invoice I3D
        /// </summary>
        [DataMember]
        public int InvoiceI3D { get; set; }

        /// <summary>
        /// Invoice number
        /// </summary>
        [DataMember]
        public int InvoiceNumber { get; set; }

        /// <summary>
        /// Serial number I3D
        /// </summary>
        [DataMember]
        public int SerialnumberI3D { get; set; }

        /// <summary>
        /// User device count
        /// </summary>
        [DataMember]
        public int DeviceCount { get; set; }

        /// <summary>
        /// Number of months in the life cycle
        /// </summary>
        [DataMember]
        public int LifeCycleInMonths { get; set; }

        /// <summary>
        /// License Expiration date
        /// </summary>
        [DataMember]
        public DateTime ExpirationDate { get; set; }

        /// <summary>
        /// Invoice date
        /// </summary>
        [DataMember]
        public DateTime InvoiceDate { get; set; }


        /// <summary>
        /// Indicates whether this license has CRM activity or not
        /// </summary>
        [DataMember]
        public bool HasCrmActivity { get; set; }

        /// <summary>
        /// Total quantity
        /// </summary>
        [DataMember]
        public decimal QuantityComplete { get; set; }

        /// <summary>
        /// Net price
        /// </summary>
        [DataMember]
        public decimal NetPrice { get; set; }

        /// <summary>
        /// Net price total
        /// </summary>
        [DataMember]
        public decimal NetPriceTotal { get; set; }

        /// <summary>
        /// Article code
        /// </summary>
        [DataMember]
        public string ArticleCode { get; set; }

        /// <summary>
        /// Article caption
        /// </summary>
        [DataMember]
        public string ArticleDescription { get; set; }

        /// <summary>
        /// Manufacturer code
        /// </summary>
        [DataMember]
        public string ManufacturerCode { get; set; }

        /// <summary>
        /// EAN code
        /// </summary>
        [DataMember]
        public string EANCode { get; set; }

        /// <summary>
        /// Customer name
        /// </summary>
        [DataMember]
        public string CustomerName { get; set; }

        /// <summary>
        /// Customer phone
        /// </summary>
        [DataMember]
        public string CustomerPhone { get; set; }

        /// <summary>
        /// Zip
        /// </summary>
        [DataMember]
        public string CustomerZip { get; set; }

        /// <summary>
        /// City name
        /// </summary>
        [DataMember]
        public string CustomerCity { get; set; }

        /// <summary>
        /// Caption of product family(item type)
        /// </summary>
        [DataMember]
        public string ProductFamilyCaption { get; set; }

        /// <summary>
        /// Customer email
        /// </summary>
        [DataMember]
        public string CustomerEMail { get; set; }

        /// <summary>
        /// Serial number
        /// </summary>
        [DataMember]
        public string Serialnumber { get; set; }

        /// <summary>
        /// Adviser 1 short sign
        /// </summary>
        [DataMember()]
        public string Adviser1ShortSign { get; set; }

        /// <summary>
        /// Adviser 2 short sign
        /// </summary>
        [DataMember()]
        public string Adviser2ShortSign { get; set; }

        /// <summary>
        /// Adviser 3 short sign
        /// </summary>
        [DataMember()]
        public string Adviser3ShortSign { get; set; }

        /// <summary>
        /// Adviser 4 short sign
        /// </summary>
        [DataMember()]
        public string Adviser4ShortSign { get; set; }
    }
}
