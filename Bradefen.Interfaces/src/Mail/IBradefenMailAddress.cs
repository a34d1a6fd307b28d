/*
 * A mail address with a display name, used for the sender and for recipient entries.
 */
namespace Bradefen.Interfaces.Mail
{
    public interface IBradefenMailAddress
    {
        string Address { get; set; }
        string Displayname { get; set; }
    }
}
