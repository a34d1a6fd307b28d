/*
 * Describes a counter kind for click contracts and also exposes its comma-separated
 * CustomerCounter string as a list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts.ClickContracts
{
    [DataContract]
    public class CounterKindDTO : BaseDTO
    {
        [DataMember]
        public string Counter { get; set; }

        [DataMember]
        public int ArticleI3D { get; set; }

        [DataMember]
        public int State { get; set; }

        [DataMember]
        public string CustomerCounter { get; set; }

        /// <summary>
        /// Has no [DataMember], so it is not serialized. It is rebuilt on every get, so edits to
        /// the returned list never reach CustomerCounter.
        /// </summary>
        public List<string> LstCustomerCounter
        {
            get
            {
                if (CustomerCounter is null)
                {
                    return new List<string>();
                }

                // Trims, upper-cases with the current culture, then splits on commas, so " a, b "
                // gives "A" and " B", with the inner space kept. A null CustomerCounter returns an
                // empty list.
                return CustomerCounter
                    .Trim()
                    .ToUpper()
                    .Split(',')
                    .ToList();
            }
        }
    }
}
