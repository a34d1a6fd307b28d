/*
 * Holds one contract's contingent value and total amount for a report. Both amounts are decimal,
 * so they keep exact base-ten digits without binary rounding.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine
{
    [DataContract]
    public class ReportContigentStartValuesDTO
    {
        [DataMember]
        public int ContractI3D
        {
            get;
            set;
        }
        [DataMember]
        public decimal ContingentValue
        {
            get;
            set;
        }
        [DataMember]
        public decimal TotalAmount
        {
            get;
            set;
        }
    }
    
}
