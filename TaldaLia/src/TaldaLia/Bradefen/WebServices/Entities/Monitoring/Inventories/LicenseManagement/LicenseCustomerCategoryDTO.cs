using System;
using System.Runtime.Serialization;


namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Inventories.LicenseManagement
{
    /// <summary>
    /// Represents the object for LicenseCustomerCategory
    /// </summary>
    [Serializable]
    public class LicenseCustomerCategoryDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// The Image
        /// </summary>
        [DataMember]
        public Byte[] Image { get; set; }

        /// <summary>
        /// The IsActive
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }
    }
}
