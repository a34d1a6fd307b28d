using System.Net.Security;
using Bradefen.Core.Constants.Constants;

namespace Bradefen.BusinessLogic.Mail.Protocols
{
	/// <summary>
	/// Groups SMTP delivery failures so callers can tell retryable from final.
	/// </summary>
	internal enum SmtpFailureKind
	{
		Unknown,
		Temporary,
		Permanent
	}
}
