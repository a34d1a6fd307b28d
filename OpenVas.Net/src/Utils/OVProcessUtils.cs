/*
 * Builds the argument string for a command-line GMP call. It is an option prefix followed by the
 * request XML, in which booleans are rewritten as 1 or 0, double quotes are replaced by
 * OVSettings.InnerEscapePattern, and the whole is wrapped in OVSettings.EscapePattern. The object
 * overload serializes first and returns only the command.
 */
using System.Text;
using OpenVas.Net.API;
using OpenVas.Net.API.General;

namespace OpenVas.Net.Utils
{
    public static class OVProcessUtils
    {
        internal static string BuildCommand(object serializable, string user, string word, bool useConfig = false)
        {
            // Serialize the object to XML string
            var xmlString = XmlBuilder.SerializeObject(serializable);

            return BuildCommand(xmlString, user, word, useConfig).Command;
        }

        /// <summary>
        /// The second tuple item is the escaped and wrapped XML alone, without the option prefix.
        /// </summary>
        internal static (string Command, string EscapedXML) BuildCommand(string xml, string user, string word, bool useConfig = false)
        {
            var cmdPrefix = BuildCmdPrefix(useConfig, user, word);

            // Toggle xml
            xml = XmlUtils.BoolToNumericString(xml);

            // escape quotes in xml element attribute values
            string escapedXML = xml.EscapeQuotesInXml();
            escapedXML = string.Format(OVSettings.EscapePattern, escapedXML);

            // Build the command
            var command = cmdPrefix + " " + escapedXML;
            
            return (command, escapedXML);
        }

        /// <summary>
        /// With both credentials non-empty and useConfig set, the result is "--timeout 15
        /// --gmp-username U --gmp-password P --config socket --xml", where U and P are the quoted
        /// values. If either credential is null or empty, neither credential option is added.
        /// </summary>
        internal static string BuildCmdPrefix(bool useConfig = false, string? user = null, string? word = null)
        {
            var sb= new StringBuilder();
            sb.Append($"--timeout 15");
            if (!string.IsNullOrEmpty(user) && !string.IsNullOrEmpty(word))
            {
                sb.Append($" --gmp-username {QuoteArgument(user)} --gmp-password {QuoteArgument(word)}");
            }
            if (useConfig)
            {
                sb.Append($" --config");
            }
            sb.Append(" socket");
            sb.Append($" --xml");
            return sb.ToString();
        }

        private static string QuoteArgument(string value)
            => string.Format(OVSettings.EscapePattern, value.EscapeQuotesInXml());

    }
}
