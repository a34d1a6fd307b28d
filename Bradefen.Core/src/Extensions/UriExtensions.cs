using System;
using System.Linq;

namespace Bradefen.Core.Extensions;

public static class UriExtensions
{
	/// <summary>
	/// Gets the filename with extension.
	/// </summary>
	/// <param name="self">The self.</param>
	public static string GetName(this Uri self)
	{
		// Uses OriginalString, so any query or fragment stays on the name: "a/b.txt?x=1" gives
		// "b.txt?x=1".
		return self.OriginalString.Split('/').Last();
	}

	/// <summary>
	/// Gets the filename without extension.
	/// </summary>
	/// <param name="self">The self.</param>
	public static string GetNameWithoutExtension(this Uri self)
	{
		// Cuts at the first dot, so "a.tar.gz" gives "a".
		return self.GetName().Split('.').First();
	}

	/// <summary>
	/// Gets the extension.
	/// </summary>
	/// <param name="self">The self.</param>
	public static string GetExtension(this Uri self)
	{
		// Takes the part after the last dot. A name without a dot is returned whole.
		return self.GetName().Split('.').Last();
	}
}
