/*
 * Persisted triple of customer, address and contact person ids. Any of the three may be null.
 */
namespace Bradefen.Data.Entities.CustomerArea
{
    public class CustomerWithContactPerson : PersistedEntity
    {
        #region Properties

        public int? CustomerI3D { get; set; }
        public int? AddressI3D { get; set; }
        public int? ContactPersonI3D { get; set; }
        #endregion
    }
}
