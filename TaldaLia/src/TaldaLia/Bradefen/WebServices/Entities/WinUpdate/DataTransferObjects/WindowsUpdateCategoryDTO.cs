using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Update;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects
{
    /// <summary>
    /// Category of updates; MsrcSeverity is required here, but it is optional in
    /// WindowsUpdateCategoryFilter.
    /// </summary>
    [DataContract]
    public class WindowsUpdateCategoryDTO : BaseDTO
    {
        /// <summary>
        /// Name of the category
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Description of the category
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// GUID from Windows Update of the category
        /// </summary>
        [DataMember]
        public string CategoryGUID { get; set; }

        /// <summary>
        /// Microsoft Security Response Center
        /// </summary>
        [DataMember]
        public WindowsUpdateSeverity MsrcSeverity { get; set; }

        /// <summary>
        /// Days to wait before the update is active.
        /// ! Not yet used !
        /// </summary>
        [DataMember]
        public int? DelayUpdatePerDay { get; set; }
    }
}
