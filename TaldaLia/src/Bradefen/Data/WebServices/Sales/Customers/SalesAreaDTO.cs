/*
 * Sends a sales area's Name and FullName. CustomerDTO nests it as SalesArea.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.Customers
{
    [DataContract]
    public class SalesAreaDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string FullName { get; set; }
    }
}
