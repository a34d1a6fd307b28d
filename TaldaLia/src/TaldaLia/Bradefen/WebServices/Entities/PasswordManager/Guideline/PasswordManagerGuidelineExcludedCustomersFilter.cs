using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.PasswordManager.Guideline
{
    /// <summary>
    /// Represents a filter for password manager guideline excluded customers.
    /// </summary>
    [DataContract]
    public class PasswordManagerGuidelineExcludedCustomersFilter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PasswordManagerGuidelineExcludedCustomersFilter"/> class.
        /// </summary>
        public PasswordManagerGuidelineExcludedCustomersFilter()
        {
            // A new filter starts with an empty list rather than null. Deserialized instances skip
            // this constructor, so a missing member arrives as null.
            GuidelineI3Ds = new List<int>();
        }

        /// <summary>
        /// Gets or sets the guideline i3ds.
        /// </summary>
        /// <value>
        /// The guideline i3ds.
        /// </value>
        [DataMember]
        public IList<int> GuidelineI3Ds { get; set; }
    }
}
