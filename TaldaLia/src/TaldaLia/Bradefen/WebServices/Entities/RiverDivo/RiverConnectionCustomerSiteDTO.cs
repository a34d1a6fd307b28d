/*
 * Reduces a sales customer site to its id and name for the connection service.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Customers;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class RiverConnectionCustomerSiteDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Returns null for a null site. Otherwise it copies I3D, declared outside this class, and
        /// Name into a new object.
        /// </summary>
        public static RiverConnectionCustomerSiteDTO Create(CustomerSiteDTO customerSite)
        {
            if (customerSite == null)
            {
                return null;
            }
            return new RiverConnectionCustomerSiteDTO
            {
                I3D = customerSite.I3D,
                Name = customerSite.Name
            };
        }
        #endregion
    }
}
