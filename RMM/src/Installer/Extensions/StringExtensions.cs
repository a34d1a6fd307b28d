/*
 * Replaces line breaks in a string with spaces.
 */
using System;

namespace RMM.Installer.Extensions
{
    public static class StringExtensions
    {
        public static string MakeOneLiner(this string self)
        {
            // CRLF is replaced first, so a Windows line break yields one space rather than two.
            return
                self
                    .Replace(Environment.NewLine, " ")
                    .Replace("\r", " ")
                    .Replace("\n", " ");
        }
    }
}
