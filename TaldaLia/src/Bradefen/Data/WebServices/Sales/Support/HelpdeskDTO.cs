/*
 * Full helpdesk contract that extends the preview contract. It adds the helpdesk type, three
 * category levels, a contract caption, a creation source, documentation, and optional project and
 * flow-state keys.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Support
{
    [DataContract]
    public class HelpdeskDTO : HelpdeskPreviewDTO
    {
        [DataMember]
        public HelpdeskTypeDTO HelpdeskType { get; set; }

        /// <summary>
        /// Main and sub categories are three separate references, and any of them may be null.
        /// </summary>
        [DataMember]
        public HelpdeskCategoryDTO MainCategory { get; set; }

        [DataMember]
        public HelpdeskCategoryDTO SubCategory1 { get; set; }

        [DataMember]
        public HelpdeskCategoryDTO SubCategory2 { get; set; }

        [DataMember]
        public string ContractCaption
        {
            get;
            set;
        }

        /// <summary>
        /// A plain int, so an unset value is sent as 0.
        /// </summary>
        [DataMember]
        public int CreatedFrom
        {
            get;
            set;
        }

        [DataMember]
        public string Documentation { get; set; }

        [DataMember]
        public int? ProjectHelpdeskI3D { get; set; }

        [DataMember]
        public int? CFlowStateI3D { get; set; }
    }
}
