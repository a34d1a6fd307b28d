/*
 * Carries planned, offered and ordered amounts and revenues for the project named by
 * CrmProjectI3D, along with four reached-in-percent figures. Nothing here computes the
 * percentages; they hold whatever is assigned. Unlike the classes around it, this class does not
 * derive from BaseEntity.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Bradefen.Data.Entities;
using Newtonsoft.Json;

namespace Bradefen.Data.Entities.Sales.Customers.CrmProjects
{
    /// <summary>
    /// Represents a class that holds information about a <see cref="CrmProjectRevenue"/>.
    /// </summary>
    
    public class CrmProjectRevenue
    {

        public int CrmProjectI3D { get; set; }

        /// <summary>
        /// Planned values are float while offer and order values are decimal, so comparing them
        /// needs an explicit cast, for example (decimal)PlannedAmount.
        /// </summary>
        public float? PlannedAmount { get; set; }

        public float? PlannedRevenue { get; set; }

        public decimal? OfferAmount { get; set; }

        public decimal? OfferRevenue { get; set; }

        public decimal? OrderAmount { get; set; }

        public decimal? OrderRevenue { get; set; }

        public float? OfferPlannedAmountReachedInPercent { get; set; }

        public float? OrderPlannedAmountReachedInPercent { get; set; }

        public float? OfferPlannedRevenueReachedInPercent { get; set; }

        public float? OrderPlannedRevenueReachedInPercent { get; set; }
    }
}
