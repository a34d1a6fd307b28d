/*
 * Mirrors MaterialMarkupDTO field for field, but it is keyed by SecondaryMaterialGroupI3D, so
 * markups can be defined for the secondary material group as well.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing
{
    [DataContract]
    public class SecondaryMaterialMarkupDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        [DataMember]
        public int SecondaryMaterialGroupI3D { get; set; }
        [DataMember]
        public double TillEk { get; set; }
        [DataMember]
        public double Vk1Procent { get; set; }
        [DataMember]
        public double Vk2Procent { get; set; }
        [DataMember]
        public double Vk3Procent { get; set; }
        [DataMember]
        public double Vk4Procent { get; set; }
        [DataMember]
        public double? MarkupEVKProcent { get; set; }
        [DataMember]
        public double MarkupMinPriceProcent { get; set; }
    }
}
