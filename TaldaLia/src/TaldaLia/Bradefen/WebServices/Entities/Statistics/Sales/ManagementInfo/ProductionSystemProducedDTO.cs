/*
 * Wraps a single nullable Produced figure, so null and zero arrive as distinct values.
 */
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.Sales.ManagementInfo
{
	[DataContract]
	public class ProductionSystemProducedDTO
	{
        [DataMember]
        public decimal? Produced { get; set; }
    }
}
