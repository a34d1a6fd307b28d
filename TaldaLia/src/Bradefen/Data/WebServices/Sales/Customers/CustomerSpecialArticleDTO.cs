/*
 * Describes an article with customer-specific terms: the article key, code and description, a
 * Demand and a SettlementType enum, a Multiplier and a double Price. CustomerI3D is nullable, so
 * an entry can be sent without a customer key. Every property is virtual, which lets a derived
 * class override the accessors while keeping the same member names.
 */
using System.Runtime.Serialization;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.Sales.Support.HelpdeskTimerArea;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.Customers
{
    [DataContract]
    public class CustomerSpecialArticleDTO : BaseDTO
    {
        [DataMember]
        public virtual int? CustomerI3D { get; set; }

        [DataMember]
        public virtual int ArticleI3D { get; set; }

        [DataMember]
        public virtual string ArticleCode { get; set; }

        [DataMember]
        public virtual string ArticleDescription { get; set; }

        [DataMember]
        public virtual Demand Demand { get; set; }

        [DataMember]
        public virtual SettlementType SettlementType { get; set; }

        [DataMember]
        public virtual int Multiplier { get; set; }

        [DataMember]
        public virtual double Price { get; set; }
    }
}
