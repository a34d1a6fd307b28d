/*
 * Serializable barcode filter that combines article code or I3D, a barcode I3D list, a serial
 * number, free search text and an optional state; LoadAdditionalInformations is a plain bool that
 * defaults to false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Warehousing
{
    [DataContract]
    public class BarCode2Filter
    {
        [DataMember]
        public string ArticleCode { get; set; }
        [DataMember]
        public int? ArticleI3D { get; set; }
        [DataMember]
        public IList<int> BarcodeI3Ds { get; set; }
        [DataMember]
        public string Serialnumber { get; set; }
        [DataMember]
        public string SearchText { get; set; }
        [DataMember]
        public BarcodeState? State { get; set; }
        [DataMember]
        public bool LoadAdditionalInformations { get; set; }
        [DataMember]
        public bool? BarcodeConditionIsNull { get; set; }
        /// <summary>
        /// Condition I3Ds are nullable ints, so the list itself can hold null entries alongside the
        /// separate BarcodeConditionIsNull flag.
        /// </summary>
        [DataMember]
        public IList<int?> BarcodeConditionI3Ds { get; set; }
    }
}
