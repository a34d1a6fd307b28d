/*
 * Converts bytes to and from URL-safe Base64: '+' and '/' become '-' and '_', and '=' padding is
 * dropped on output, then restored from the length modulo 4.
 */
using System;

namespace Bradefen.Office.Client.Internal;

internal class Base64Url
{
	public static string ToString(byte[] id)
	{
		return Convert.ToBase64String(id).Replace("/", "_").Replace("+", "-")
			.TrimEnd('=');
	}

	public static byte[] ToByteArray(string input)
	{
		string text = input.Replace("_", "/").Replace("-", "+");
		switch (text.Length % 4)
		{
		case 2:
			text += "==";
			break;
		case 3:
			text += "=";
			break;
		}
		return Convert.FromBase64String(text);
	}
}
