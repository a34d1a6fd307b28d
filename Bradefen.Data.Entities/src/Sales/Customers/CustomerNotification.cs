/*
 * Holds two strings for copy and blind-copy recipients of ticket-closed notifications; either may
 * be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Bradefen.Data.Entities;
using Newtonsoft.Json;

namespace Bradefen.Data.Entities.Sales.Customers
{
    public class CustomerNotification : BaseEntity
    {
        public string NotifyOnTicketClosedCC { get; set; }

        public string NotifyOnTicketClosedBCC { get; set; }

    }
}
