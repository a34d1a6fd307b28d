/*
 * Bundles everything one management info result carries: per-date sales and gain lists, per-date
 * order backlog and offer stock lists, four single BacklogDTO summaries, stock values, counters
 * wrapped in small DTOs, mandant footers and an article calculation factor. A producer fills the
 * members and sends the whole object. The constructor only prepares the six lists, so every
 * single-object member stays null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.Sales.ManagementInfo
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ManagementInfoDataDTO
    {
        /// <summary>
        /// Creating the lists here lets server code call Add straight away. DataContractSerializer
        /// does not run this constructor when it deserializes, so on the receiving side a list
        /// absent from the payload is null rather than empty.
        /// </summary>
        public ManagementInfoDataDTO()
        {
            this.SalesOnDates = new List<SalesAndGainOnDateDTO>();
            this.GainOnDate = new List<SalesAndGainOnDateDTO>();
            this.OrderBacklogsOnDates = new List<BacklogDTO>();
            this.OfferStocksOnDates = new List<BacklogDTO>();
            this.StockValue = new List<StockValueDTO>();
            this.MandantFooter = new List<FooterDataDTO>();
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<SalesAndGainOnDateDTO> SalesOnDates
        {
            get;
            set;
        }

        /// <summary>
        /// Uses the same element type as SalesOnDates; only the member name tells the two series
        /// apart.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<SalesAndGainOnDateDTO> GainOnDate
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<BacklogDTO> OrderBacklogsOnDates
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<BacklogDTO> OfferStocksOnDates
        {
            get;
            set;
        }

        /// <summary>
        /// These four summaries reuse BacklogDTO, so each carries a count, a sum and an optional
        /// date range.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BacklogDTO SalesOrderBacklog
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public BacklogDTO ContributionMarginOrderBacklog
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public BacklogDTO SalesDeliveryStanding
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public BacklogDTO ContributionMarginDeliveryStanding
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<StockValueDTO> StockValue
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OpenPostsDTO OpenPosts
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EmployeeCountDTO EmployeeCount
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OpenMaintenanceCountDTO MaintenanceCount
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OpenTicketCountDTO OpenTicketCount
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProductionSystemOrderCountDTO ProductionSystemOrderCount
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProductionSystemCommisionedDTO ProductionSystemCommisioned
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProductionSystemProducedDTO ProductionSystemProduced
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<FooterDataDTO> MandantFooter
        {
            get;
            set;
        }

        /// <summary>
        /// A plain decimal, so it reads as 0 when never set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ArticleCalculationFactor
        {
            get;
            set;
        }
    }
}
