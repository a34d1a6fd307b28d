using System.ComponentModel;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to maintain the Assetmanagement vendor information
    /// </summary>
    public class AssetManagementVendors : BaseEntity
    {
        /// <summary>
        /// Get/Set Status
        /// </summary>
        public virtual int Status { get; set; }

        /// <summary>
        /// Get/Set CustomerId
        /// </summary>
        public virtual int CustomerI3D { get; set; }

        /// <summary>
        /// Get/Set DeviceI3D
        /// </summary>
        public virtual int? DeviceI3D { get; set; }

        /// <summary>
        /// Get/Set ApplicationI3D
        /// </summary>
        public virtual int? ApplicationI3D { get; set; }

        /// <summary>
        /// Get/Set Company
        /// </summary>
        public virtual string Company { get; set; }

        /// <summary>
        /// Get/Set Street
        /// </summary>
        public virtual string Street { get; set; }

        /// <summary>
        /// Get/Set City
        /// </summary>
        public virtual string City { get; set; }

        /// <summary>
        /// Get/Set ZipCode
        /// </summary>
        public virtual string ZipCode { get; set; }

        /// <summary>
        /// Get/Set Country
        /// </summary>
        public virtual string Country { get; set; }

        /// <summary>
        /// Get/Set FirstName
        /// </summary>
        public virtual string FirstName { get; set; }

        /// <summary>
        /// Get/Set LastName
        /// </summary>
        public virtual string LastName { get; set; }

        /// <summary>
        /// Get/Set Phone
        /// </summary>
        public virtual string Phone { get; set; }

        /// <summary>
        /// Get/Set Fax
        /// </summary>
        public virtual string Fax { get; set; }

        /// <summary>
        /// Get/Set Email
        /// </summary>
        public virtual string Email { get; set; }

        /// <summary>
        /// Get/Set Description
        /// </summary>
        public virtual string Description { get; set; }

        /// <summary>
        /// Get/Set WebURL
        /// </summary>
        public virtual string WebURL { get; set; }
    }
}
