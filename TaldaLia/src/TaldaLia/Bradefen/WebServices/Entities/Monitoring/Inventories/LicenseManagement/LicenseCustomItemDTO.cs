using System;
using System.Runtime.Serialization;


namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Inventories.LicenseManagement
{
    /// <summary>
    /// Represents the object for LicenseCustomItem
    /// </summary>
    [Serializable]
    public class LicenseCustomItemDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// The Category i3d
        /// </summary>
        [DataMember]
        public int LicenseCustomCategoryI3D { get; set; }

        /// <summary>
        /// The IsActive
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// The CustomerI3D
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// The EditorI3D
        /// </summary>
        [DataMember]
        public int? EditorI3D { get; set; }
    }
}
