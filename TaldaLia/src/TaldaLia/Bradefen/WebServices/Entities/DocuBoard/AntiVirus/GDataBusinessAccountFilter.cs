using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus
{
    /// <summary>
    /// A filter object that filters which business accounts are loaded
    /// </summary>
    [DataContract]
    public class GDataBusinessAccountFilter
    {
        /// <summary>
        /// Gets or sets the list of I3Ds that are loaded. If null or empty, loads all.
        /// </summary>
        [DataMember]
        public List<int> I3Ds { get; set; }

        /// <summary>
        /// Gets or sets the list of customer I3Ds that are loaded. If null or empty, loads all.
        /// </summary>
        [DataMember]
        public List<int> CustomerI3Ds { get; set; }

        /// <summary>
        /// Gets or sets whether to load the disabled GData accounts or not.
        /// </summary>
        [DataMember]
        public bool? LoadDisabled { get; set; }
    }
}
