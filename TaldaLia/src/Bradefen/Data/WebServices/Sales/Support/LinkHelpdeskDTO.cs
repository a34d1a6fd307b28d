/*
 * Carries an original helpdesk id and a set of bool switches, each choosing one field to copy,
 * plus switches to link the helpdesk and to copy its mark.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Support
{
    public class LinkHelpdeskDTO
    {
        [DataMember()]
        public int OriginalHelpdeskI3D { get; set; }

        /// <summary>
        /// Every switch is a plain bool, so a switch left out of a payload arrives as false.
        /// </summary>
        [DataMember()]
        public bool CopyShortDescription { get; set; }

        [DataMember()]
        public bool CopyDescription { get; set; }

        [DataMember()]
        public bool CopyHelpdeskType { get; set; }

        [DataMember()]
        public bool CopyMainCategory { get; set; }

        [DataMember()]
        public bool CopySubCategory1 { get; set; }

        [DataMember()]
        public bool CopySubCategory2 { get; set; }

        [DataMember()]
        public bool CopyHelpdeskPriorityI3D { get; set; }

        [DataMember()]
        public bool LinkHelpdesk { get; set; }

        [DataMember()]
        public bool CopyMarkHelpdesk { get; set; }
    }
}
