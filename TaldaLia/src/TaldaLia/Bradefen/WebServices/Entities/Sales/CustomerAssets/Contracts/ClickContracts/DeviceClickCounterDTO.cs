/*
 * Describes one click counter on a device as a data contract. CounterAtCreation and CurrentCounter
 * are held side by side as ints. The counter is tied to DeviceHeaderI3D, CounterKindI3D,
 * ArticleI3D and BarcodeI3D, and the barcode text travels alongside.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts.ClickContracts
{
    [DataContract]
    public class DeviceClickCounterDTO : BaseDTO
    {
        [DataMember]
        public int DeviceHeaderI3D { get; set; }

        [DataMember]
        public int CounterAtCreation { get; set; }

        [DataMember]
        public int CurrentCounter { get; set; }

        [DataMember]
        public int CounterKindI3D { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int ArticleI3D { get; set; }

        [DataMember]
        public int BarcodeI3D { get; set; }

        [DataMember]
        public string Barcode { get; set; }

        [DataMember]
        public int State { get; set; }
    }
}
