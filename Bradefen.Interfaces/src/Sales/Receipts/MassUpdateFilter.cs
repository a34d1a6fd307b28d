/*
 * Data contract carrying a single serializable IsActive flag, passed as a filter.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Sales.Receipts
{
    [DataContract]
    public class MassUpdateFilter
    {
        [DataMember]
        public bool IsActive { get; set; }
    }
}
