using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Marketing
{
    /// <summary>
    /// Data transport object for account products
    /// </summary>
    [DataContract()]
    public class AccountProductDTO : BaseDTO
    {
        /// <summary>
        /// Account I3D
        /// </summary>
        [DataMember()]
        public int AccountI3D { get; set; }
        
        /// <summary>
        /// Product I3D
        /// </summary>
        [DataMember()]
        public int ProductI3D { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        [DataMember()]
        public string Description { get; set; }

        /// <summary>
        /// Amount of licences
        /// </summary>
        [DataMember()]
        public int AmountLicence { get; set; }

        /// <summary>
        /// Indicates whether this licence is active or not
        /// </summary>
        [DataMember()]
        public bool Active { get; set; }

        /// <summary>
        /// Indicates whether this license has carepack or not
        /// </summary>
        [DataMember()]
        public bool Carepack { get; set; }

        /// <summary>
        /// Resubmission date
        /// </summary>
        [DataMember()]
        public DateTime? Resubmission { get; set; }
    }
}
