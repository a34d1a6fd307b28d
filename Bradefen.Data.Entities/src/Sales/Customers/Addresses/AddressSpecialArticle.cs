/*
 * Pairs an article (ArticleI3D) with an address as plain data: an integer status and billing
 * category, plus an optional multiplier, price, ApproachZonesI3D, AddressI3D and
 * AccountAddressI3D, each of which may stay null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Bradefen.Data.Entities;
using Newtonsoft.Json;

namespace Bradefen.Data.Entities.Sales.Customers.Addresses
{
    public class AddressSpecialArticle : BaseEntity
    {

        public virtual int Status { get; set; }

        public virtual int? ApproachZonesI3D { get; set; }

        public virtual int ArticleI3D { get; set; }

        public virtual int BillingCategory { get; set; }

        public virtual int? Multiplier { get; set; }

        public virtual float? Price { get; set; }

        public virtual int? AddressI3D { get; set; }
        public virtual int? AccountAddressI3D { get; set; }
    }
}
