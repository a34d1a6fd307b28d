/*
 * Monitoring data for customers: a link between a local customer and a monitoring-side customer,
 * the monitoring customer record with address and contact data, its contact persons, and an
 * extended form that adds a logo. CustomerClientLink and MonCustomerContact tie back to a customer
 * through CustomerI3D.
 */
namespace Bradefen.Data.Entities.Monitoring
{
    using Attributes;

    using Bradefen.Interfaces;
    using Bradefen.Interfaces.Monitoring;
    using static Bradefen.Common.Constants;
    using System.Runtime.CompilerServices;

    public class CustomerClientLink : BaseEntity, ICustomerClientLink
    {
        /// <summary>
        /// Nullable, so a link can exist without a local customer.
        /// </summary>
        public virtual int? CustomerI3D { get; set; }

        /// <summary>
        /// The MonitoringField attributes map MonitoringID and MonitoringName to the "customerid"
        /// and "customername" text fields.
        /// </summary>
        [MonitoringField("customerid", MonitoringTypes.Text)]
        public virtual int MonitoringID { get; set; }

        [MonitoringField("customername", MonitoringTypes.Text)]
        public virtual string MonitoringName { get; set; }

        public virtual int MonitoringType { get; set; }

        public virtual int State { get; set; }

        public CustomerClientLink()
        {
            // New links start with State 1.
            State = 1;
        }
    }

    public class MonCustomer : Bradefen.Data.Entities.BaseEntity, IMonCustomer, IBaseEntity
    {
        public virtual string Number { get; set; }

        public virtual string Name { get; set; }
        public virtual string ExternalId { get; set; }

        public virtual string Street { get; set; }

        public virtual string Zip { get; set; }

        public virtual string City { get; set; }

        public virtual string Country { get; set; }
        public virtual bool IsDeleted { get; set; }
        public virtual string Email { get; set; }

        public virtual string WebSite { get; set; }

        public virtual string Phone { get; set; }

        public virtual string Fax { get; set; }

        public virtual string Comment { get; set; }
    }

    public class MonCustomerContact : BaseEntity
    {
        public virtual string Salutation { get; set; }

        public virtual string FirstName { get; set; }

        public virtual string LastName { get; set; }

        public virtual string Email { get; set; }

        public virtual string Phone { get; set; }

        public virtual string ExternalId { get; set; }

        public virtual bool IsDefault { get; set; }

        public virtual int CustomerI3D { get; set; }

        /// <summary>
        /// Joins the two names with one space, and a null part adds nothing, so FirstName "A" with
        /// LastName null gives "A ".
        /// </summary>
        public virtual string FullName
        {
            get { return this.FirstName + " " + this.LastName; }
        }
    }

    [System.Runtime.Serialization.DataContract]
    public class MonCustomerExtended : MonCustomer
    {
        /// <summary>
        /// Logo is the only member this class marks as a DataMember.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] Logo { get; set; }
    }
}
