/*
 * Classifies an SMTP failure as unknown, temporary or permanent.
 */
using System.Net.Security;

namespace Bradefen.BusinessLogic.Mail.Protocols
{
	internal enum SmtpFailureKind
	{
		Unknown,
		Temporary,
		Permanent
	}
}
