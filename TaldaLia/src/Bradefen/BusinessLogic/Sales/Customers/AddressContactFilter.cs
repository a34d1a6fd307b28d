/*
 * Filter for address contacts by active flag and by text fields for first name, last name, email
 * and phone.
 */
namespace Bradefen.BusinessLogic.Sales.Customers
{
    public class AddressContactFilter
    {
        public bool OnlyActive { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
    }
}
