/*
 * Conditional append helpers for StringBuilder. Most return the same builder so calls can be
 * chained, while the two query helpers return nothing. Whitespace-only values are skipped, and
 * values that pass go through RemoveLastNewLine before being appended. AppendLineWithSQLUnionAll
 * builds a query with UNION ALL lines between appended queries.
 */
using System.Linq;
using System.Text;

namespace Bradefen.Core.Extensions
{
    public static class StringBuilderExtensions
    {
        public static StringBuilder AppendLineIf(this StringBuilder stringBuilder, bool condition, string value = null)
        {
            if (condition)
            {
                if (value == null)
                {
                    return stringBuilder.AppendLine();
                }

                return stringBuilder.AppendLine(value);
            }

            return stringBuilder;
        }

        public static StringBuilder AppendIfNotNullOrWhitespace(this StringBuilder stringBuilder, string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                value = value.RemoveLastNewLine();
                stringBuilder.Append(value);
            }

            return stringBuilder;
        }

        public static StringBuilder AppendLineIfNotNullOrWhitespace(this StringBuilder stringBuilder, string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                value = value.RemoveLastNewLine();
                stringBuilder.AppendLine(value);
            }

            return stringBuilder;
        }

        public static StringBuilder AppendLineAndJoinElements(this StringBuilder stringBuilder, string separator, params object[] arguments)
        {
            // Each argument is cast to string, so only string or null arguments are accepted. Null
            // and whitespace ones are dropped before joining, and if nothing remains no line is
            // added.
            stringBuilder.AppendLineIfNotNullOrWhitespace(string.Join(separator, arguments.Where(f => !string.IsNullOrWhiteSpace((string)f))));
            return stringBuilder;
        }

        public static void AppendLineWithLineBetween(this StringBuilder queryBuilder, string query, string filler)
        {
            // The filler goes only before queries after the first, judged by whether the builder
            // has any content. Two calls give q1, UNION ALL and q2 on separate lines.
            if (queryBuilder.Length > 0)
            {
                queryBuilder.AppendLine(filler);
            }
            
            queryBuilder.AppendLine(query);
        }

        public static void AppendLineWithSQLUnionAll(this StringBuilder queryBuilder, string query)
        {
            queryBuilder.AppendLineWithLineBetween(query, "UNION ALL");
        }
    }
}
