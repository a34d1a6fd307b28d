using System.Collections.Generic;
using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// The same condition, including null, applies to every barcode i3d in the list.
    /// </summary>
    [DataContract]
    public class SetBarcodeConditionInBarcodeRequest
    {
        /// <summary>
        /// Gets/Sets the i3ds of the Barcodes to save
        /// </summary>
        [DataMember]
        public IList<int> BarcodeI3Ds { get; set; }
        /// <summary>
        /// Gets/Sets the nullable BarcodeConditionI3D to set in the barcodes
        /// </summary>
        [DataMember]
        public int? BarcodeConditionI3D { get; set; }
    }
}
