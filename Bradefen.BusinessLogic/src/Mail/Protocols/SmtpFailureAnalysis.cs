using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;

namespace Bradefen.BusinessLogic.Mail.Protocols;

/// <summary>
/// Classifies an <see cref="SmtpClient"/> failure so the send pipeline can decide whether an
/// attempt is worth repeating against an alternative MX host.
///
/// The distinction matters because repeating a permanent rejection against a different host
/// cannot succeed but can deliver the message twice: the first host may accept it for some
/// recipients while rejecting a specific one, and a subsequent host would then deliver it again.
/// </summary>
internal class SmtpFailureAnalysis
{
	private SmtpFailureAnalysis()
	{
		PermanentlyRejectedRecipients = new List<string>();
		TemporarilyRejectedRecipients = new List<string>();
	}

	public SmtpFailureKind Kind { get; private set; }

	/// <summary>Recipients rejected with a permanent (5xx) status code.</summary>
	public List<string> PermanentlyRejectedRecipients { get; }

	/// <summary>Recipients rejected with any other status code.</summary>
	public List<string> TemporarilyRejectedRecipients { get; }

	/// <summary>
	/// True when fewer distinct recipients were rejected than were addressed. In that state a
	/// retry against another host risks delivering the message twice.
	/// </summary>
	public bool IsPartialSuccess { get; private set; }

	public IEnumerable<string> RejectedRecipients =>
		PermanentlyRejectedRecipients.Concat(TemporarilyRejectedRecipients);

	/// <summary>
	/// A null exception yields Kind at its default value, with no rejected recipients and no
	/// partial success.
	/// </summary>
	public static SmtpFailureAnalysis Analyse(Exception exception, int totalRecipientCount)
	{
		var analysis = new SmtpFailureAnalysis();

		if (exception == null)
			return analysis;

		var recipientFailures = CollectRecipientFailures(exception).ToList();

		foreach (var failure in recipientFailures)
		{
			// Recipients without an address all collapse into one "<unknown>" entry, which lowers
			// the distinct count.
			var recipient = failure.FailedRecipient ?? "<unknown>";
			if (IsPermanent(failure.StatusCode))
				analysis.PermanentlyRejectedRecipients.Add(recipient);
			else
				analysis.TemporarilyRejectedRecipients.Add(recipient);
		}

		// Recipient rejections decide the kind; fewer distinct rejected recipients than
		// addressed ones means the host accepted the message for the rest.
		if (recipientFailures.Count > 0)
		{
			// Permanent only when every rejection was 5xx; one non-5xx recipient makes the whole
			// failure Temporary, since a retry could still help that recipient.
			analysis.Kind = analysis.PermanentlyRejectedRecipients.Count > 0 && analysis.TemporarilyRejectedRecipients.Count == 0
				? SmtpFailureKind.Permanent
				: SmtpFailureKind.Temporary;

			// Duplicate rejections are counted once, case-insensitively. Example: 3 addressed
			// recipients and rejections for a@x and A@X give 1 distinct, so IsPartialSuccess is
			// true.
			var distinctRejected = recipientFailures
				.Select(x => x.FailedRecipient ?? "<unknown>")
				.Distinct(StringComparer.OrdinalIgnoreCase)
				.Count();

			analysis.IsPartialSuccess = totalRecipientCount > distinctRejected;
			return analysis;
		}

		// Not tied to a specific recipient - classify by the transport-level status code.
		var smtpException = FindInner<SmtpException>(exception);
		if (smtpException != null)
			analysis.Kind = IsPermanent(smtpException.StatusCode) ? SmtpFailureKind.Permanent : SmtpFailureKind.Temporary;

		return analysis;
	}

	/// <summary>Only 5xx status codes count as permanent.</summary>
	internal static bool IsPermanent(SmtpStatusCode statusCode)
	{
		var code = (int)statusCode;
		// Any code from 500 through 599 counts as permanent; everything else, 4xx included, counts
		// as transient.
		return code >= 500 && code < 600;
	}

	private static IEnumerable<SmtpFailedRecipientException> CollectRecipientFailures(Exception exception)
	{
		// The plural exception is checked first, because it carries one entry per rejected
		// recipient.
		var aggregate = FindInner<SmtpFailedRecipientsException>(exception);
		if (aggregate != null)
		{
			// Null entries are skipped, so they are not counted as rejections.
			foreach (var inner in aggregate.InnerExceptions ?? new SmtpFailedRecipientException[0])
				if (inner != null)
					yield return inner;
			yield break;
		}

		var single = FindInner<SmtpFailedRecipientException>(exception);
		if (single != null)
			yield return single;
	}

	private static T FindInner<T>(Exception exception) where T : Exception
	{
		while (exception != null)
		{
			if (exception is T match)
				return match;

			// An AggregateException is searched depth-first through all of its inner exceptions;
			// its own InnerException is not followed any further afterwards.
			if (exception is AggregateException aggregate)
			{
				foreach (var inner in aggregate.InnerExceptions)
				{
					var found = FindInner<T>(inner);
					if (found != null)
						return found;
				}
				return null;
			}

			exception = exception.InnerException;
		}

		return null;
	}
}
