using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Bradefen.Core.Extensions;

/// <summary>
/// Extension helpers for text. Most methods turn a null input into an empty string or return it
/// unchanged, and do not throw; the exceptions are noted where they occur.
/// </summary>
public static class StringExtensions
{
	/// <summary>
	/// Matches a "{\*\themedata ...}" RTF group whose body is only hex digits and whitespace, so
	/// that RemoveThemeDataRTF can drop the embedded theme blob.
	/// </summary>
	private static readonly Regex _noRtfTheme = new Regex("{\\\\\\*\\\\themedata[A-Fa-f0-9\\s]*}");

	/// <summary>
	/// Lazy ".*?" stops at the first '&gt;', so "&lt;b&gt;x&lt;/b&gt;" loses both tags and keeps
	/// "x". It does not span newlines, so a tag broken across lines stays in the text.
	/// </summary>
	private static readonly Regex _trimHtmlRegex = new Regex("<.*?>", RegexOptions.Compiled);

	/// <summary>
	/// Adds ellipsis ("…") to the end of the string, if missing.
	/// </summary>
	/// <param name="self">The self.</param>
	/// <returns>"…"</returns>
	public static string EnsureEndsWithEllipsis(this string self)
	{
		if (self == null)
		{
			self = string.Empty;
		}
		// Three dots also count as an ellipsis, so "wait..." is returned unchanged and does not
		// become "wait...…".
		if (!self.EndsWith("...") && !self.EndsWith("…"))
		{
			self += "…";
		}
		return self;
	}

	/// <summary>
	/// Add punctuation to the end of the string, if missing.
	/// </summary>
	/// <param name="self">The self.</param>
	/// <param name="end">Punctuation to be added, "." is by default</param>
	/// <returns></returns>
	public static string EnsureEnsureEndsWithPunctuation(this string self, string end = ".")
	{
		if (self == null)
		{
			self = string.Empty;
		}
		// Only '.', '!' and '?' count as an ending. Any other final character gets `end` appended,
		// even when `end` is not punctuation.
		if (!self.EndsWith(".") && !self.EndsWith("!") && !self.EndsWith("?"))
		{
			self += end;
		}
		return self;
	}

	public static string EnsureEndsWith(this string self, string end)
	{
		if (self == null)
		{
			self = string.Empty;
		}
		if (!self.EndsWith(end))
		{
			self += end;
		}
		return self;
	}

	/// <summary>
	/// whatToReplace is read as a regex pattern, not as literal text, so metacharacters like '.' or
	/// '(' must be escaped by the caller. Any comparison not listed keeps RegexOptions.None, which
	/// makes CurrentCulture case-sensitive.
	/// </summary>
	public static string Replace(this string value, string whatToReplace, string replaceItWith, StringComparison comparison)
	{
		RegexOptions options = RegexOptions.None;
		switch (comparison)
		{
		case StringComparison.CurrentCultureIgnoreCase:
			options = RegexOptions.IgnoreCase;
			break;
		case StringComparison.Ordinal:
		case StringComparison.InvariantCulture:
			options = RegexOptions.CultureInvariant;
			break;
		case StringComparison.OrdinalIgnoreCase:
		case StringComparison.InvariantCultureIgnoreCase:
			options = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;
			break;
		}
		Regex regex = new Regex(whatToReplace, options);
		return regex.Replace(value, replaceItWith ?? string.Empty);
	}

	/// <summary>
	/// Puts a substitute in where a value is null or empty
	/// </summary>
	/// <param name="value">The original string</param>
	/// <param name="substitute">What to replace it with</param>
	/// <returns>The original value, or the substitute if the original value was null or empty</returns>
	public static string Substitute(this string value, string substitute = "-")
	{
		// Whitespace-only input also counts as empty, so "   " becomes "-".
		if (!string.IsNullOrWhiteSpace(value))
		{
			return value;
		}
		return substitute;
	}

	/// <summary>
	/// Shortens the string
	/// </summary>
	/// <param name="value">The value being shortened</param>
	/// <param name="length">The maximumn length</param>
	/// <param name="withCutChar">Add a ...</param>
	/// <returns>Shortened string</returns>
	public static string Shorten(this string value, int length = 50, bool withCutChar = true)
	{
		if (value == null)
		{
			return null;
		}
		if (value.Length <= length)
		{
			return value;
		}
		// The ellipsis takes one of the `length` places, so Shorten("abcdef", 4) gives "abc…" with
		// 4 chars. A length of 0 or less throws from Substring.
		if (withCutChar)
		{
			value = value.Substring(0, length - 1);
			return value + "…";
		}
		return value.Substring(0, length);
	}

	/// <summary>
	/// Makes one lane out of a multi line
	/// </summary>
	/// <param name="value"></param>
	/// <returns></returns>
	public static string MakeOneLiner(this string value)
	{
		if (string.IsNullOrWhiteSpace(value))
		{
			return string.Empty;
		}
		string text = value;
		// Environment.NewLine is replaced first, so "\r\n" becomes one space instead of two.
		text = text.Replace(Environment.NewLine, " ");
		text = text.Replace("\r", " ");
		return text.Replace("\n", " ");
	}

	/// <summary>
	/// Takes the first line out of a multi line value
	/// </summary>
	/// <param name="value"></param>
	/// <returns></returns>
	public static string TakeFirstLine(this string value)
	{
		if (value == null)
		{
			return value;
		}
		// Splitting on the characters of NewLine, not the whole sequence, also splits on a lone
		// '\r' or '\n'. Returns null when no line has non-whitespace text.
		return value.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries).Where((string f) => !string.IsNullOrWhiteSpace(f)).FirstOrDefault();
	}

	public static string RemoveLastNewLine(this string value)
	{
		if (value == null)
		{
			return value;
		}
		if (value.EndsWith(Environment.NewLine))
		{
			return value.Remove(value.Length - Environment.NewLine.Length);
		}
		return value;
	}

	/// <summary>
	/// Appends Line to multi-line string
	/// </summary>
	/// <param name="value">The original value</param>
	/// <param name="line">The line to append</param>
	/// <returns></returns>
	public static string AppendLine(this string value, string line)
	{
		if (value == null)
		{
			value = string.Empty;
		}
		// A whitespace-only value is kept but gets no separator, so "  " plus "x" gives "  x".
		if (!string.IsNullOrWhiteSpace(value))
		{
			value += Environment.NewLine;
		}
		return value += line;
	}

	/// <summary>
	/// Trims all html tags from the specified value.
	/// </summary>
	public static string TrimHtmlTags(this string self)
	{
		if (string.IsNullOrWhiteSpace(self))
		{
			return self;
		}
		// Line-break tags are turned into newlines before the general strip, which would otherwise
		// delete them. Only these three exact lowercase spellings are matched.
		self = self.Replace("<br>", Environment.NewLine).Replace("<br/>", Environment.NewLine).Replace("<br />", Environment.NewLine);
		return _trimHtmlRegex.Replace(self, string.Empty);
	}

	/// <summary>
	/// Replaces the HTML encoded characters (like &#123; for { ).
	/// </summary>
	/// <returns></returns>
	public static string ReplaceHtmlEncodedCharacters(this string self)
	{
		if (string.IsNullOrWhiteSpace(self))
		{
			return self;
		}
		// Numeric entities are decoded by hand before HtmlDecode handles the named ones.
		self = Regex.Replace(self, "&#[0-9]*;", (Match m) => GetReplaceCharacter(m));
		self = Regex.Replace(self, "&#x[0-9a-fA-F]*;", (Match m) => GetReplaceCharacter(m, hex: true));
		return WebUtility.HtmlDecode(self);
	}

	/// <summary>
	/// Gets the characters which should replace the replacement-strings, like &#[0-9]*.
	/// </summary>
	/// <param name="match">The match.</param>
	/// <param name="hex">if set to <c>true</c> [hex].</param>
	/// <returns></returns>
	private static string GetReplaceCharacter(Match match, bool hex = false)
	{
		string value = match.Value;
		// Cuts off "&#" or "&#x" and the ";". For "&#123;" that leaves "123", which becomes '{'.
		string code = value.Substring(2 + (hex ? 1 : 0), value.Length - (3 + (hex ? 1 : 0)));
		// "&#;" gives an empty string here, which does not parse, so the entity is left for HtmlDecode.
		if (!int.TryParse(code, hex ? NumberStyles.HexNumber : NumberStyles.Integer, CultureInfo.CurrentCulture, out int charCode) || charCode > 0xFFFF)
		{
			// Code points above 0xFFFF do not fit in one char, so HtmlDecode handles them.
			return value;
		}
		return ((char)charCode).ToString();
	}

	/// <summary>
	/// Gets a value indicating whether the given string is a formated as RTF.
	/// </summary>
	public static bool IsRtf(this string self)
	{
		if (string.IsNullOrWhiteSpace(self))
		{
			return false;
		}
		// TrimStart with an empty array trims whitespace.
		return self.TrimStart(new char[0]).StartsWith("{\\rtf");
	}

	public static bool IsNumericOnly(this string self)
	{
		if (string.IsNullOrWhiteSpace(self))
		{
			return false;
		}
		// char.IsDigit also accepts Unicode digits from other scripts, not only 0-9.
		return self.All(char.IsDigit);
	}

	public static bool IsHtml(this string self)
	{
		if (string.IsNullOrWhiteSpace(self))
		{
			return false;
		}
		// Only a DOCTYPE marks text as HTML. A fragment such as "<p>x</p>" gives false.
		return self.Contains("!DOCTYPE");
	}

	/// <summary>
	/// Prepares a string to be suitable for file or directory names..
	/// </summary>
	/// <param name="value"></param>
	/// <param name="removeDots"></param>
	/// <returns></returns>
	public static string TrimInvalidPathCharacters(this string value, bool removeDots = true)
	{
		if (string.IsNullOrWhiteSpace(value))
		{
			return string.Empty;
		}
		// Some chars are in both lists. Removing one twice does nothing.
		string invalidChars = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());
		value = invalidChars.Aggregate(value, (string current, char c) => current.Replace(c.ToString(), ""));
		if (removeDots)
		{
			// Dots become spaces, not removed, so "a.b" becomes "a b".
			value = value.Replace('.', ' ');
		}
		return value;
	}

	/// <summary>
	/// Truncates the specified string.
	/// </summary>
	/// <param name="self">The string.</param>
	/// <param name="length">The length.</param>
	/// <param name="postfix">Text to append after truncation</param>
	/// <param name="startIndex">Index to start truncation</param>
	/// <returns>The truncated string.</returns>
	public static string Truncate(this string self, int length, string postfix = "", int startIndex = 0)
	{
		if (string.IsNullOrEmpty(self))
		{
			return self;
		}
		// Text no longer than startIndex + length is returned whole, starting from index 0, with
		// no postfix. Only longer text is cut from startIndex.
		if (self.Length < startIndex + length)
		{
			return self;
		}
		return self.Substring(startIndex, Math.Min(self.Length - startIndex, length)) + postfix;
	}

	public static bool IsMultiline(this string self)
	{
		if (string.IsNullOrWhiteSpace(self))
		{
			return false;
		}
		// Contains('\n') also finds "\r\n"; a lone '\r' is not seen as a line break.
		if (self.Contains(Environment.NewLine) || self.Contains('\n'))
		{
			return true;
		}
		return false;
	}

	public static string EnsureSuffix(this string self, string suffix, StringComparison stringComparison = StringComparison.OrdinalIgnoreCase)
	{
		// Whitespace-only input is replaced by "", so "  " gives just the suffix.
		if (string.IsNullOrWhiteSpace(self))
		{
			self = string.Empty;
		}
		if (self.EndsWith(suffix, stringComparison))
		{
			return self;
		}
		return self + suffix;
	}

	public static bool IsValidFileName(this string self)
	{
		// The extension must be exactly three letters, so "a.txt" passes and "a.json" fails. Null
		// input throws.
		return Regex.IsMatch(self, "^[\\w,\\s-@]+\\.[A-Za-z]{3}$");
	}

	public static string RemoveLastCharacters(this string self, int charactersToRemove)
	{
		if (string.IsNullOrEmpty(self))
		{
			return self;
		}
		// charactersToRemove larger than the length throws.
		return self.Remove(self.Length - charactersToRemove);
	}

	public static string RemoveFirstCharacters(this string self, int charactersToRemove)
	{
		if (string.IsNullOrEmpty(self))
		{
			return self;
		}
		return self.Substring(charactersToRemove);
	}

	public static bool Search(this string self, string searchText)
	{
		if (self == null || searchText == null)
		{
			return false;
		}
		// Every whitespace-separated term must appear somewhere, case-insensitive and in any
		// order. An all-blank search gives no terms, so All returns true.
		string[] terms = searchText.Trim().Split(new string[4] { " ", "\r", "\n", Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
		return terms.All((string f) => self.IndexOf(f, StringComparison.InvariantCultureIgnoreCase) > -1);
	}

	public static string Lenghten(this string self, char character, int lenght)
	{
		if (self == null)
		{
			self = string.Empty;
		}
		if (self.Length >= lenght)
		{
			return self;
		}
		// Pads on the right, so "7".Lenghten('0', 3) gives "700".
		self += new string(character, lenght - self.Length);
		return self;
	}

	public static bool IsLike(this string input, string pattern)
	{
		if (string.IsNullOrWhiteSpace(input))
		{
			return false;
		}
		// '%' acts as a wildcard only at the ends. Any '%' in the middle is removed too, so "%a%b"
		// matches on an ending of "ab".
		if (pattern.StartsWith("%") && !pattern.EndsWith("%"))
		{
			pattern = pattern.Replace("%", "");
			return input.EndsWith(pattern, StringComparison.InvariantCultureIgnoreCase);
		}
		if (!pattern.StartsWith("%") && pattern.EndsWith("%"))
		{
			pattern = pattern.Replace("%", "");
			return input.StartsWith(pattern, StringComparison.InvariantCultureIgnoreCase);
		}
		if (pattern.StartsWith("%") && pattern.EndsWith("%"))
		{
			pattern = pattern.Replace("%", "");
			return input.IndexOf(pattern, StringComparison.InvariantCultureIgnoreCase) >= 0;
		}
		// With no '%' at either end this is a case-insensitive exact match. A null pattern throws.
		return input.Equals(pattern, StringComparison.InvariantCultureIgnoreCase);
	}

	public static string Format(this string format, params object[] values)
	{
		return string.Format(format, values);
	}

	public static string EmptyStringIfNull(this string self)
	{
		if (self == null)
		{
			return string.Empty;
		}
		return self;
	}

	/// <summary>
	/// Removes trailing zeroes. Useful for displaying 2M instead of 2,0000
	/// </summary>
	/// <param name="d">The decimal to display</param>
	/// <returns>A nice to display string</returns>
	public static string ToDisplayString(this decimal d)
	{
		if (d == decimal.Zero)
		{
			return "0";
		}
		CultureInfo currentCulture = CultureInfo.CurrentCulture;
		// Uses the current culture, so the separator tested below matches the one in the text.
		// 2.5000 gives "2.5" (or "2,5"), and 2.000 gives "2".
		string text = d.ToString();
		// Text with no decimal separator is returned as is; otherwise the TrimEnd('0') below would
		// turn 100 into "1".
		if (!text.Contains(currentCulture.NumberFormat.NumberDecimalSeparator))
		{
			return text;
		}
		return text.TrimEnd('0').TrimEnd(currentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
	}

	/// <summary>
	/// Converts Booleans in form of string, like 0, 1, null or empty to boolean values.
	/// Inverted to ConvertToString()
	/// </summary>
	/// <param name="value"></param>
	/// <returns></returns>
	public static bool ConvertToBoolean(this string value)
	{
		if (string.IsNullOrWhiteSpace(value))
		{
			return false;
		}
		// Only exactly "1" is true. "true", "yes" or " 1" give false.
		return value == "1";
	}

	/// <summary>
	/// Converts a bool to Ja or Nein
	/// </summary>
	/// <param name="value"></param>
	/// <returns></returns>
	public static string ConvertToReadableString(this bool value)
	{
		if (!value)
		{
			// Output is German text for display. It does not round-trip through ConvertToBoolean.
			return "Nein";
		}
		return "Ja";
	}

	/// <summary>
	/// Converts bools to string like 0,1 , null or empty.
	/// Inverted to ConvertToBoolean()
	/// </summary>
	/// <param name="value"></param>
	/// <returns></returns>
	public static string ConvertToString(this bool value)
	{
		if (!value)
		{
			return "0";
		}
		return "1";
	}

	/// <summary>
	/// Makes sure that a variabe key is valid
	/// </summary>
	/// <param name="key"></param>
	/// <returns></returns>
	public static string EnsureValidVariableKey(this string key)
	{
		Guard.NotNullOrWhiteSpace(key, "key", "Variables must have a value");
		// Trimming every '@' first means "@x", "@@x@@" and "x" all become "@@x@@".
		key = key.Trim('@');
		if (!key.StartsWith("@@"))
		{
			key = "@@" + key;
		}
		if (!key.EndsWith("@@"))
		{
			key += "@@";
		}
		return key;
	}

	/// <summary>
	/// Removes all new-line characters from the self
	/// </summary>
	/// <param name="self"></param>
	/// <returns></returns>
	public static string RemoveNewLines(this string self)
	{
		if (string.IsNullOrEmpty(self))
		{
			return string.Empty;
		}
		// Same result as MakeOneLiner, except that null or empty input also gives "".
		return self.Replace(Environment.NewLine, " ").Replace("\r", " ").Replace("\n", " ");
	}

	public static string ReplaceFirst(this string text, string search, string replace)
	{
		if (text == null)
		{
			return text;
		}
		// IndexOf(string) is culture-sensitive and a null search throws.
		int index = text.IndexOf(search);
		if (index < 0)
		{
			return text;
		}
		return text.Substring(0, index) + replace + text.Substring(index + search.Length);
	}

	/// <summary>
	/// Converts special chars like á to ascii chars like a
	/// </summary>
	/// <param name="self"></param>
	/// <param name="replacementForUnknownChars"></param>
	/// <returns></returns>
	public static string ConvertToAscii(this string self, string replacementForUnknownChars = "")
	{
		if (string.IsNullOrWhiteSpace(self))
		{
			return string.Empty;
		}
		// Unknown chars are first written as a marker word, which is then swapped for the caller's
		// replacement. With the default "" they are removed. A char is not mapped to its base
		// letter: 'á' has no ASCII form, so it becomes the replacement.
		Encoding encoding = Encoding.GetEncoding(Encoding.ASCII.EncodingName, new EncoderReplacementFallback("thisisthereplacementtext"), new DecoderReplacementFallback());
		byte[] bytes = Encoding.UTF8.GetBytes(self);
		byte[] asciiBytes = Encoding.Convert(Encoding.UTF8, encoding, bytes);
		return encoding.GetString(asciiBytes).Replace("thisisthereplacementtext", replacementForUnknownChars);
	}

	public static string RemoveThemeDataRTF(this string self)
	{
		if (self == null)
		{
			return null;
		}
		return _noRtfTheme.Replace(self, string.Empty);
	}

	public static string RemoveShitFromHtmlMail(this string htmlString)
	{
		// Removes only this exact declaration, with no space and in lowercase.
		return htmlString?.Replace("background:windowtext;", "");
	}
}
