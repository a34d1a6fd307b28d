using Bradefen.Interfaces;
using System;
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace Bradefen.Host.RestRequests
{
    /// <summary>
    /// Parameter class for the 'Update receipt template' web service method
    /// </summary>
    [DataContract]
    public class UpdateReceiptTemplateRequest
    {
        /// <summary>
        /// The i3D of the receipt template
        /// </summary>
        [DataMember]
        public int I3D { get; set; }

        /// <summary>
        ///  The i3D of the folder
        /// </summary>
        [DataMember]
        public int? FolderI3D { get; set; }

        /// <summary>
        /// The new name of the template
        /// </summary>
        [DataMember]
        public String Name { get; set; }

        /// <summary>
        /// Flag, whether the template is active
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }
    }
}
