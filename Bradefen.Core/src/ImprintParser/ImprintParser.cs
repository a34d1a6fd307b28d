/*
 * Abstract base for parsers that turn imprint text into a Contact. It shares keyword lists as
 * static, publicly replaceable ConcurrentBag collections, which any thread may add to; a bag keeps
 * no defined order of its entries.
 */
using System.Collections.Concurrent;
using Bradefen.Core.ImprintParser.DataModel;

namespace Bradefen.Core.ImprintParser
{
    public abstract class ImprintParser
    {
        public static ConcurrentBag<string> CORPORATE_FORMS = new ConcurrentBag<string> { "AG", "GmbH", "GmbH & Co. KG", "KG", "GbR", "UG", "eG" };

        /// <summary>
        /// Some entries, such as \s*T:, are regular-expression fragments rather than literal words.
        /// </summary>
        public static ConcurrentBag<string> PHONE_INDICATORS = new ConcurrentBag<string> { "Telefon", "Tel.", "Phone", "Telefonnummer", "Phone number", "Hotline", @"\s*T:" };

        public static ConcurrentBag<string> MOBILE_INDICATORS = new ConcurrentBag<string> { "Mobil", "Mobile", "Handy", "Smartphone" };

        public static ConcurrentBag<string> FAX_INDICATORS = new ConcurrentBag<string> { "Fax", "Telefax", @"\s*F:" };

        public static ConcurrentBag<string> CLIENTNAME_INDICATORS = new ConcurrentBag<string> { "Firma", "Unternehmen", "Company", "Enterprise", "Corporation" };

        public static ConcurrentBag<string> REPRESENTATIVE_INDICATORS = new ConcurrentBag<string> { "Vertretungsberechtigte", "Geschäftsführer" };

        /// <summary>
        /// Lists the two-part suffix co.uk alongside uk.
        /// </summary>
        public static ConcurrentBag<string> TOP_LEVEL_DOMAINS = new ConcurrentBag<string> { "com", "org", "net", "info", "eu", "de", "at", "ch", "uk", "co.uk" };

        public abstract Contact ParseImprint(string imprint);
    }
}
