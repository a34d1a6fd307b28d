/*
 * Data contract with one flag that limits connection number groups to active ones.
 */
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Sales.Support
{
    [DataContract]
    public class HelpdeskConnectionNumberGroupFilter
    {
        [DataMember]
        public bool OnlyActive { get; set; }
    }
}
