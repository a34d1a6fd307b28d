/*
 * Partial update for an article line where null means leave the value unchanged.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class UpdateArticleInfoDTO
    {
        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// True as soon as one field is present; an empty Description string still counts, since
        /// only null is tested.
        /// </summary>
        public bool IsValid()
        {
            return Quantity is not null ||
                    Description is not null;
        }
    }
}
