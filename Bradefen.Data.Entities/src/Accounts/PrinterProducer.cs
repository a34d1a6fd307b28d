/*
 * A named producer record with an integer state value.
 */
namespace Bradefen.Data.Entities.Accounts
{
    public class PrinterProducer : BaseEntity
    {
        public string Name { get; set; }

        public int State { get; set; }
    }
}
