/*
 * Every member is nullable, so each criterion the client omits arrives as null instead of 0 or
 * false.
 */
using System.Collections.Generic;

namespace Bradefen.Host.RestRequests
{
    public class GetActiveBusinessTextBlocksRequest
    {
        public int? CustomerI3D { get; set; }
        public List<int?> CustomerI3Ds { get; set; }
        public int? GroupI3D { get; set; }
        public int? TicketI3D { get; set; }
        public bool? OnlyForTickets { get; set; }
    }
}
