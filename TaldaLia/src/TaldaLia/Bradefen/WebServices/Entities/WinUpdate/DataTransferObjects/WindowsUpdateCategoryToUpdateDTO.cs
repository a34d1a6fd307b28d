using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects
{
    /// <summary>
    /// Link row between an update (int I3D) and a category (int I3D). The link itself has a long
    /// I3D.
    /// </summary>
    [DataContract]
    public class WindowsUpdateCategoryToUpdateDTO : BaseLongDTO
    {
        /// <summary>
        /// Identifier of the windows update
        /// </summary>
        [DataMember]
        public int WindowsUpdateI3D { get; set; }

        /// <summary>
        /// Identifier of the category
        /// </summary>
        [DataMember]
        public int WindowsUpdateCategoryI3D { get; set; }

    }
}
