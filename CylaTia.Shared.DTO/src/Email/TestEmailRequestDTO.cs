/*
 * Request body that holds only the address a test email is sent to.
 */
namespace CylaTia.Shared.DTO.Email;

public class TestEmailRequestDTO
{
    public string RecipientEmail { get; set; } = null!;
}
