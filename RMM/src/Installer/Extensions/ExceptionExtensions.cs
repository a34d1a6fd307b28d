/*
 * Flattens an exception and its chain of inner exceptions into one message, one line per exception
 * with the outermost first.
 */
using System;
using System.Text;

namespace RMM.Installer.Extensions
{
    public static class ExceptionExtensions
    {
        public static string GetFullMessage(this Exception self)
        {
            var stringBuilder = new StringBuilder();
            do
            {
                stringBuilder.AppendLine(self.Message);
                self = self.InnerException;
            }
            while (self != null);

            // Trims the trailing newline, then adds a period only if the last message lacks one.
            // For example, an outer "Save failed" with an inner "Disk full" gives "Save failed"
            // and "Disk full." on two lines.
            string message = stringBuilder.ToString().TrimEnd(Environment.NewLine.ToCharArray());
            if (!message.EndsWith("."))
            {
                message += ".";
            }

            // An empty message leaves a blank line, which this replacement collapses.
            message = message.Replace($"{Environment.NewLine}{Environment.NewLine}", Environment.NewLine);
            return message;
        }
    }
}
