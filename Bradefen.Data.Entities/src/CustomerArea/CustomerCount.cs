/*
 * Pairs an array of MobileCustomer with a record count so that both travel as one result.
 */
using System.Xml.Serialization;

namespace Bradefen.Data.Entities.CustomerArea
{
    public class CustomerCount
    {
        #region Properties
        public virtual MobileCustomer[] Customers { get; set; }
        /// <summary>
        /// Stored as given and never checked against Customers.Length.
        /// </summary>
        public virtual int RecordCount { get; set; }
        #endregion

        #region Constructors
        public CustomerCount() { }
        public CustomerCount(MobileCustomer[] customers, int recordCount)
        {
            Customers = customers;
            RecordCount = recordCount;
        }
        #endregion

        #region Functions
        /// <summary>
        /// A factory that only forwards both arguments to the two-argument constructor.
        /// </summary>
        public static CustomerCount GetCustomerCountMaps(MobileCustomer[] customers, int recordCount)
        {
            return new CustomerCount(customers, recordCount);
        }
        #endregion
    }

}
