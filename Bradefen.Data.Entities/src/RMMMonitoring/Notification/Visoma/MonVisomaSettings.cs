/*
 * Persistent settings row with a URL, a token and an active flag.
 */
namespace Bradefen.Data.Entities.RMMMonitoring.Notification.Visoma;

public class MonVisomaSettings : BaseEntity
{
	public string Url { get; set; }
	public string Token { get; set; }
	public bool IsActive { get; set; }
}
