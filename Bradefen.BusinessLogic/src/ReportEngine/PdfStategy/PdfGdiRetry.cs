using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Bradefen.Core.Extensions;
using FastReport;

namespace Bradefen.BusinessLogic.ReportEngine.PdfStategy;

/// <summary>
/// Identifies which of the two export passes failed.
/// </summary>
internal enum PdfGdiPass
{
	/// <summary>
	/// Covers the prepare action, whether it loads or loads and prepares.
	/// </summary>
	Prepare,
	Export
}

/// <summary>
/// Raised when a GDI+ error occurred and persisted even after the retry pass.
/// Carries the technical exception for logging while the caller turns it into
/// a user-facing message.
/// </summary>
internal class PdfGdiFailedException : Exception
{
	/// <summary>
	/// Pass records which pass first failed, not the pass that failed on the retry.
	/// </summary>
	public PdfGdiFailedException(PdfGdiPass pass, ExternalException gdiException)
		: base($"GDI+ error during the {pass} pass persisted after retrying without JPEG compression.", gdiException)
	{
		Pass = pass;
		GdiException = gdiException;
	}

	public PdfGdiPass Pass { get; }
	public ExternalException GdiException { get; }
}

/// <summary>
/// Helper that runs a report export and retries once when a GDI+
/// <see cref="ExternalException"/> surfaces - typically from JPEG
/// re-encoding of a corrupt or unsupported image. The retry preparation is
/// delegated to the caller, who is responsible for re-binding the images with
/// JPEG compression disabled. Kept free of report dependencies so it can be
/// unit tested in isolation.
/// </summary>
internal static class PdfGdiRetry
{
	/// <param name="prepare">First pass - load / load+prepare needed before export.</param>
	/// <param name="export">First export attempt.</param>
	/// <param name="prepareRetry">
	/// Recovery step the caller must perform on the GDI+ retry. A
	/// <see cref="PdfGdiPass.Prepare">prepare-pass</see> GDI+ error means the report
	/// has not been prepared / loaded yet, so the retry re-runs
	/// <paramref name="prepare"/> afterwards. An <see cref="PdfGdiPass.Export">export-pass</see>
	/// GDI+ error leaves the report already prepared, so the retry must restore
	/// that prepared state before exporting again.
	/// </param>
	/// <param name="onRetry">Invoked once when GDI+ failed and a recovery pass will run.</param>
	/// <exception cref="PdfGdiFailedException">GDI+ failed again on the retry.</exception>
	public static void Run(
		Action prepare,
		Action export,
		Action prepareRetry,
		Action<PdfGdiPass, ExternalException> onRetry)
	{
		// All four delegates are checked before any work runs, so a null argument never leaves a
		// half-prepared report behind.
		if (prepare == null)
			throw new ArgumentNullException(nameof(prepare));
		if (export == null)
			throw new ArgumentNullException(nameof(export));
		if (prepareRetry == null)
			throw new ArgumentNullException(nameof(prepareRetry));
		if (onRetry == null)
			throw new ArgumentNullException(nameof(onRetry));

		// Set before each step, so the catch can tell which step threw; it becomes Export only
		// after prepare has returned.
		var pass = PdfGdiPass.Prepare;

		try
		{
			// Only ExternalException, which GDI+ errors surface as, triggers the retry; any other
			// exception propagates unchanged.
			prepare();
			pass = PdfGdiPass.Export;
			export();
			return;
		}
		catch (ExternalException gdiException)
		{
			// onRetry runs before prepareRetry, so logging sees the first failure even if recovery
			// throws.
			onRetry(pass, gdiException);
			// Exceptions thrown here are not wrapped and propagate as they are.
			prepareRetry();

			try
			{
				// Only a failed prepare pass needs preparing again; after an export-pass
				// failure prepareRetry has already restored a prepared report.
				if (pass == PdfGdiPass.Prepare)
					prepare();

				// There is exactly one retry; a second GDI+ failure is wrapped and thrown rather
				// than retried again.
				export();
			}
			catch (ExternalException retryException)
			{
				// pass still names the first failing pass; the inner exception is the one from the
				// retry.
				throw new PdfGdiFailedException(pass, retryException);
			}
		}
	}
}

/// <summary>
/// Builds human-readable, German diagnostics for a GDI+ failure on a FastReport
/// report.
/// </summary>
internal static class PdfImageDiagnostics
{
	/// <summary>
	/// Caps the listed images, so a report with many broken pictures still yields a readable
	/// message.
	/// </summary>
	private const int MaxReportedImages = 5;

	/// <summary>
	/// Builds the user-facing error message for a failure during a given pass.
	/// </summary>
	public static string BuildGdiErrorMessage(Report report, string passDescription, Exception gdiException)
	{
		var message = new StringBuilder();
		// report and gdiException may be null; the null-conditionals leave the text blank instead
		// of throwing while the error is being reported.
		message.Append($"Fehler beim Erstellen der PDF {report?.Name}: {Environment.NewLine}");
		message.Append($"Beim {passDescription} ist ein Grafikfehler (GDI+) aufgetreten: {gdiException?.GetFullMessage()}{Environment.NewLine}");
		message.Append($"Ursache ist fast immer ein beschädigtes oder nicht lesbares Bild im Report.{Environment.NewLine}");

		// This returns an empty list for a null report, which falls through to the fallback text.
		var suspectImages = DescribeSuspectImages(report);

		if (suspectImages.Count > 0)
		{
			message.Append($"Betroffene Bildelemente:{Environment.NewLine}");

			foreach (var image in suspectImages)
				message.Append($"  - {image}{Environment.NewLine}");

			message.Append("Bitte das genannte Bild im Report bzw. am Datensatz prüfen und ersetzen.");
		}
		else
		{
			message.Append(DescribeReportFallback(report));
		}

		return message.ToString();
	}

	/// <summary>
	/// Lists picture elements that are very likely the cause, with their location
	/// in the report so the user can find them.
	/// </summary>
	public static List<string> DescribeSuspectImages(Report report)
	{
		var suspects = new List<string>();

		if (report == null)
			return suspects;

		try
		{
			// Stops after MaxReportedImages hits. Any exception from the walk becomes a single
			// entry, so the caller still builds a message.
			foreach (var picture in EnumeratePictures(report))
			{
				var problem = GetImageProblem(picture);

				if (problem == null)
					continue;

				suspects.Add($"{DescribeLocation(picture)}{DescribeSource(picture)} – {problem}");

				if (suspects.Count >= MaxReportedImages)
					break;
			}
		}
		catch (Exception analysisException)
		{
			// Never let diagnostics replace the original root cause.
			suspects.Add("Bildelemente konnten nicht analysiert werden: " + analysisException.GetFullMessage());
		}

		return suspects;
	}

	/// <summary>
	/// Walks all picture elements in the report.
	/// </summary>
	private static IEnumerable<PictureObjectBase> EnumeratePictures(Report report)
	{
		// AllObjects reaches nested components, so pictures inside bands and containers are
		// included as well.
		return report.AllObjects.OfType<PictureObjectBase>();
	}

	/// <summary>
	/// Returns a description of a problem with the picture's image, or
	/// <c>null</c> when the image is fine.
	/// </summary>
	private static string GetImageProblem(PictureObjectBase picture)
	{
		// All picture elements (image and barcode) expose a virtual Image property.
		var imageProperty = picture.GetType().GetProperty("Image");

		if (imageProperty == null)
			return null;

		object value;

		try
		{
			value = imageProperty.GetValue(picture);
		}
		catch (Exception decodeException)
		{
			// FastReport decodes lazily, so a bad image blows up here rather than
			// during PDF construction - which is exactly the reported symptom.
			var inner = decodeException is TargetInvocationException &&
						decodeException.InnerException != null
				? decodeException.InnerException
				: decodeException;

			return "Bild kann nicht geladen werden: " + inner.GetFullMessage();
		}

		// A null image is only suspicious when a source is configured; an empty picture with no
		// source is treated as fine.
		if (value == null && HasImageSource(picture))
			return "Bildquelle ist gesetzt, es konnte aber kein Bild geladen werden";

		return null;
	}

	/// <summary>True when an image source is configured at all.</summary>
	private static bool HasImageSource(PictureObjectBase picture)
	{
		return !string.IsNullOrEmpty(picture.ImageLocation) ||
		       !string.IsNullOrEmpty(picture.DataColumn);
	}

	/// <summary>Short hint about how the image is sourced.</summary>
	private static string DescribeSource(PictureObjectBase picture)
	{
		if (!string.IsNullOrEmpty(picture.ImageLocation))
			return " (Quelle '" + picture.ImageLocation + "')";

		if (!string.IsNullOrEmpty(picture.DataColumn))
			return " (Datenspalte '" + picture.DataColumn + "')";

		return string.Empty;
	}

	/// <summary>Builds the name of a report element followed by its page / band path.</summary>
	private static string DescribeLocation(Base component)
	{
		var trail = new List<string>();
		var parent = component.Parent;

		// Stops at the Report so the trail starts at the page, e.g. "Seite 'Page1', Band 'Data1'".
		while (parent != null && !(parent is Report))
		{
			// Inserted at the front because the loop walks upward from the element, while the text
			// reads from the page downward.
			trail.Insert(0, DescribeKind(parent) + " '" + parent.Name + "'");
			parent = parent.Parent;
		}

		var path = trail.Count > 0 ? " (" + string.Join(", ", trail) + ")" : string.Empty;
		return "Bild '" + component.Name + "'" + path;
	}

	/// <summary>Turns a control type into a short German label.</summary>
	private static string DescribeKind(Base component)
	{
		if (component is PageBase) return "Seite";

		if (component is BandBase) return "Band";

		return component.GetType().Name;
	}

	/// <summary>
	/// Fallback when no individual image could be flagged - the error itself is
	/// real, but its cause is not tied to a resolvable image element.
	/// </summary>
	private static string DescribeReportFallback(Report report)
	{
		if (report == null)
			return "Das betroffene Bildelement konnte nicht ermittelt werden.";

		var pictureCount = 0;

		try
		{
			// Counting enumerates the objects again and may throw; a count of 0 is then reported.
			pictureCount = EnumeratePictures(report).Count();
		}
		catch
		{
			// Best effort only - the error message already carries the GDI+ cause.
		}

		return $"Das betroffene Bildelement konnte nicht eindeutig ermittelt werden. " +
		       $"Report '{report.Name}', Seiten: {report.Pages.Count}, Bildelemente: {pictureCount}.";
	}
}
