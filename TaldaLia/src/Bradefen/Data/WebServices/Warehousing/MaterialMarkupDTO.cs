/*
 * Describes one markup row for a material group: a TillEk threshold and percentage markups for VK1
 * to VK4, EVK and the minimum price. Only MarkupEVKProcent is nullable.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing
{
    [DataContract]
    public class MaterialMarkupDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        [DataMember]
        public int MaterialGroupI3D { get; set; }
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
