/*
 * Describes a travel expense category as a data contract derived from BaseDTO, with icon bytes,
 * audit fields and a nested list of the same type. Categories can therefore form a tree of any
 * depth.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Purchasing.TravelExpense
{
    [DataContract]
    public class TravelExpenseCategoryDTO : BaseDTO
    {
        public TravelExpenseCategoryDTO()
        {
            // Only code paths that run this constructor get an empty list. A
            // DataContractSerializer does not run constructors, so a received object whose message
            // lacks SubCategories holds null here.
            this.SubCategories = new System.Collections.Generic.List<TravelExpenseCategoryDTO>();
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public byte[] Icon { get; set; }

        [DataMember]
        public int Account { get; set; }

        [DataMember]
        public DateTime CreatedDate { get; set; }

        [DataMember]
        public int CreatedBy { get; set; }

        [DataMember]
        public DateTime ChangedDate { get; set; }

        [DataMember]
        public bool IsDeactivated { get; set; }

        [DataMember]
        public int DefaultVATI3D { get; set; }

        [DataMember]
        public System.Collections.Generic.IList<TravelExpenseCategoryDTO> SubCategories { get; set; }
    }
}
