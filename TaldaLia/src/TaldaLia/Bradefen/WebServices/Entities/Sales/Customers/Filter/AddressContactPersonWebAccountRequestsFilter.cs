/*
 * Holds filter criteria for web-account requests; it has no data contract attributes, and each
 * list, the GUID and the nullable State are null unless set.
 */
using System.Collections.Generic;
using Bradefen.Data.WebServices.Sales.Customers;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Customers.Enum;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Customers.Filter
{
    public class AddressContactPersonWebAccountRequestsFilter
    {
        public List<int> I3DList { get; set; }
        public string GUID { get; set; }
        public List<int> AccountI3DList { get; set; }
        public List<int> ContactPersonI3DList { get; set; }
        public RequestStateEnum? State { get; set; }
    }
}
