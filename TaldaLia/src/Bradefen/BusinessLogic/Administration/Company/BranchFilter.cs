/*
 * Bundles optional branch selection criteria as a serializable data contract; the nullable members
 * stay null when not set.
 */
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Administration.Company
{
    [DataContract]
    public class BranchFilter
    {
        [DataMember]
        public int? CountryI3D
        {
            get;
            set;
        }

        [DataMember]
        public int? Status
        {
            get;
            set;
        }

        /// <summary>
        /// A plain bool, so unlike the other members it cannot be left unset and defaults to false.
        /// </summary>
        [DataMember]
        public bool IncludeHeadquarter
        {
            get;
            set;
        }

        [DataMember]
        public int? MandantI3D
        {
            get;
            set;
        }

        [DataMember]
        public int? BranchI3D
        {
            get;
            set;
        }
    }
}
