/*
 * One search result row with a priority, a customer id and name, and optional contact person,
 * address and flag fields. The flags are nullable ints or a nullable bool, so each can be absent.
 */
namespace Bradefen.Data.Entities.CustomerArea
{
    public class SearchAddressContactResult : BaseEntity
    {
        #region Property

        public int Priority { get; set; }

        public int CustomerI3D { get; set; }

        public string CustomerName { get; set; }

        public int? ContactPersonI3D { get; set; }

        public string ContactPersonName { get; set; }



        public int? FoundThroughContactPersonMailField { get; set; }

        public int? Blocked { get; set; }

        public int? IsDefaultContactPerson { get; set; }

        public bool? IsDebutyContactPerson { get; set; }

        public int? AddressI3D { get; set; }

        public string Address { get; set; }

        #endregion
    }
}
