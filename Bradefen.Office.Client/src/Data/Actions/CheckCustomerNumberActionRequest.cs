/*
 * Request carrying only the account id whose customer number is checked.
 */
namespace Bradefen.Office.Client.Data.Actions
{
    public class CheckCustomerNumberActionRequest
    {
        public int AccountId { get; set; }
    }
}
