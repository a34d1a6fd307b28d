/*
 * Carries the SQL user name and password as plain strings for creating the config database.
 */
namespace Bradefen.Host.RestRequests
{
    public class CreateBradefenConfigDbRequest
    {
        public string SqlUser { get; set; }
        public string SqlUserPw { get; set; }
    }
}
