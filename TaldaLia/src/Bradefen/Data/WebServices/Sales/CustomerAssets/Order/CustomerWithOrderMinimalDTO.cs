/*
 * Pairs a list of account search results with a list of minimal orders; neither list is
 * initialised here.
 */
using System.Collections.Generic;
using Bradefen.Data.WebServices.Accounts;

namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Order
{
    public class CustomerWithOrderMinimalDTO
    {
        public List<AccountSearchItemDTO> Customers { get; set; }
        public List<OrderMinimalDTO> OrderMinimalDtos { get; set; }
    }
}
